#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
#:property PublishAot=false
// the engine's part
using UnityEngine;

var fade = new LastLevelZoomFade { renderer = new Renderer() };
var fog = new GameObject { fade };
fade.gameObject = fog;
fade.renderer.material.SetColor("_TintColor", new Color { r = 1, a = 0.8f });
for (int frame = 0; frame <= 80; frame++) {
	ManagerValues.zoomInDoor = frame >= 10;
	if (fog.activeSelf) fog.SendMessage("Update");
	var tint = fade.renderer.material.GetColor("_TintColor");
	if (frame % 40 == 0) Console.WriteLine($"{frame} {tint.r} {tint.a} {fog.activeSelf}");
}
