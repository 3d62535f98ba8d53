/*
 * Builds one GameObject with a mesh whose triangles are parsed from the arguments, runs Start,
 * logs the triangles, then plays each console line as one Update frame of touch input.
 */
using System;
using System.Reflection;
using UnityEngine;

// The engine's part: Start, then an Update a line of input.
public class Example {
	static Example() {
		MiniGestureRecognizer.Swipe += direction => Debug.Log("Swipe " + direction);
	}

	public static void Main(string[] args) {
		GameObject gameObject = new GameObject();
		// The mesh is kept so the log after Start shows what the components did to its triangles.
		Mesh mesh = gameObject.AddComponent<MeshFilter>().mesh = new Mesh { triangles = Array.ConvertAll(args, int.Parse) };
		gameObject.AddComponent<flipInsideOut>();
		gameObject.AddComponent<RequestInte>();
		// As the serializer would.
		typeof(MiniGestureRecognizer).GetField("lookAt", BindingFlags.Instance | BindingFlags.NonPublic)
			.SetValue(gameObject.AddComponent<MiniGestureRecognizer>(), gameObject);
		Input.touches = new Touch[0];
		gameObject.SendMessage("Start");
		Debug.Log("Triangles " + string.Join(" ", mesh.triangles));
		string line;
		while ((line = Console.ReadLine()) != null) {
			Touch[] before = Input.touches;
			Input.touches = new Touch[0];
			if (line != "") {
				float[] point = Array.ConvertAll(line.Split(' '), float.Parse);
				Touch touch = new Touch { position = new Vector2 { x = point[0], y = point[1] } };
				// An empty line clears the touch, so the next touch has zero delta; "1 1" then "6
				// 1" gives a delta of x 5, y 0.
				if (before.Length > 0)
					touch.deltaPosition = touch.position - before[0].position;
				Input.touches = new[] { touch };
			}
			gameObject.SendMessage("Update");
		}
	}
}
