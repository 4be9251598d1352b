public static class ManagerValues {
	public static bool zoomInDoor = false;		// the camera zooms into the door
}
