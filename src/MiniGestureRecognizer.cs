/*
 * Turns the first touch into at most one swipe direction per drag. On the first moving frame it
 * stores the touch position. On the next moving frame the offset's larger axis picks the
 * direction, Swipe fires once and lookAt turns one degree. Any frame with no movement clears both
 * flags. Nothing happens while Swipe has no subscribers.
 */
using System;
using UnityEngine;

/// <summary>
/// Attach this script to a gameobject to send gestures to SwipeDirection delegate
/// </summary>
public class MiniGestureRecognizer : MonoBehaviour
{

	public static event Action<SwipeDirection> Swipe;
	private bool swiping = false;
	private bool eventSent = false;
	private Vector2 lastPosition;
	[SerializeField] GameObject lookAt;

	public enum SwipeDirection
	{
		Up = 0,
		Down = 1,
		Right = 2,
		Left = 3
	};

	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

		if (Input.touchCount == 0) {
			return;
		}
		// A touch that pauses without lifting also ends the swipe, so a later movement counts as a
		// new one.
		if (Input.GetTouch (0).deltaPosition.sqrMagnitude != 0) {
			if (!swiping) {
				swiping = true;
				lastPosition = Input.GetTouch (0).position;
			} else {
				if (!eventSent && Swipe != null) {
					Vector2 currentDir = Input.GetTouch (0).position - lastPosition;
					// When x and y are equal, the vertical branch runs, and a zero y gives Down.
					if (Mathf.Abs (currentDir.x) > Mathf.Abs (currentDir.y)) {
						if (currentDir.x > 0) {
							Swipe.Invoke (SwipeDirection.Right);
							lookAt.transform.Rotate(0,0,1);
						} else {
							Swipe.Invoke (SwipeDirection.Left);
							lookAt.transform.Rotate(0,0,-1);
						}
					} else {
						if (currentDir.y > 0) {
							Swipe.Invoke (SwipeDirection.Up);
							lookAt.transform.Rotate(0,1,0);
						} else {
							Swipe.Invoke (SwipeDirection.Down);

							lookAt.transform.Rotate(0,-1,0);
						}

					}
					eventSent = true;
				}
			}
		} else {
			swiping = false;
			eventSent = false;
		}


	}
}
