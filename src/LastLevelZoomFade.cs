using UnityEngine;


public class LastLevelZoomFade : MonoBehaviour {
	
	private bool zoomStarted = false;		// flag for if the zoom has started (triggered)
	private float fadeTime = 1.25f;			// length of the fade-out effect

	// Update is called once per frame
	void Update () {
		// check for the action event and fade out if it isn't started yet
		if(!zoomStarted && ManagerValues.zoomInDoor) {
			// start to fade the alpha of the fog down to 0 with a tween animation
			Color currentColor = renderer.material.GetColor("_TintColor");
			// iTween calls AlphaUpdate and TurnOff by these string names, so renaming either
			// method silently stops the fade.
			iTween.ValueTo (this.gameObject, iTween.Hash ("from", currentColor.a,"to", 0, "easeType", "linear", "time", fadeTime, "onupdate","AlphaUpdate","oncomplete", "TurnOff"));
			zoomStarted = true;		// prevent constant ValueTo calls
		}
	}

	// applies the tweened alpha value to the fog's tint color
	void AlphaUpdate(float AlphaLevel){				
		// Rereads the colour so only alpha changes and the tint's RGB is kept.
		Color thisColor = renderer.material.GetColor("_TintColor");
		thisColor.a = AlphaLevel;
		renderer.material.SetColor("_TintColor", thisColor);
	}

	void TurnOff() {
		gameObject.SetActive(false);
	}

}
