// Stand-in for the Unity engine and its iTween plug-in.
using static System.Reflection.BindingFlags;
namespace UnityEngine;

public struct Color { public float r, g, b, a; }

public class Material : Dictionary<string, Color> {
	public Color GetColor(string name) { return this[name]; }
	public void SetColor(string name, Color color) { this[name] = color; }
}

public class Renderer { public Material material = new(); }

public class MonoBehaviour { public GameObject gameObject; public Renderer renderer; }

public class GameObject : List<MonoBehaviour> {
	public bool activeSelf = true;
	public void SetActive(bool value) { activeSelf = value; }
	/// <summary>
	/// Sends even when activeSelf is false, unlike Unity, which sends no messages to inactive
	/// objects.
	/// </summary>
	public void SendMessage(string name, params object[] args) {
		foreach (var c in ToArray())
			c.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(c, args);
	}
}

public class iTween : MonoBehaviour {
	object[] args;
	float done;

	public static object[] Hash(params object[] args) { return args; }

	public static void ValueTo(GameObject target, object[] args) {
		target.Add(new iTween { gameObject = target, args = args });
	}

	object Arg(string key) { return args[Array.IndexOf(args, key) + 1]; }
	float Number(string key) { return Convert.ToSingle(Arg(key)); }

	// one frame of 0.02 s
	void Update() {
		float from = Number("from"), time = Number("time");
		// Fixed step, unlike iTween, which uses frame time.
		done = Math.Min(done + 0.02f, time);
		gameObject.SendMessage((string)Arg("onupdate"), from + (Number("to") - from) * done / time);
		if (done == time) gameObject.SendMessage((string)Arg("oncomplete"));
	}
}
