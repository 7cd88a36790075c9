/*
 * Names nine screen regions: top, middle and bottom, each centred, left or right.
 */
using UnityEngine;

public enum TouchPosition {
	Top,
	Middle,
	Bottom,
	TopLeft,
	TopRight,
	MiddleLeft,
	MiddleRight,
	BottomLeft,
	BottomRight,
}
