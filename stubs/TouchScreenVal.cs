// Replacement for the weapon kit's touch area (not part of the game), written from its callers.
using UnityEngine;

/// <summary>
/// One area of the touch screen, in touch coordinates (origin at the bottom-left).
/// </summary>
public class TouchScreenVal
{
	Rect area;

	public TouchScreenVal(Rect area)
	{
		this.area = area;
	}

	/// <summary>
	/// True when a touch began in the area this frame.
	/// </summary>
	public bool OnTouchPress()
	{
		foreach (Touch touch in Input.touches)
			if (touch.phase == TouchPhase.Began && area.Contains(touch.position)) return true;
		return false;
	}

	/// <summary>
	/// The move of a touch in the area this frame, else zero.
	/// </summary>
	public Vector2 OnDragDirection(bool normalize)
	{
		foreach (Touch touch in Input.touches)
			if (touch.phase == TouchPhase.Moved && area.Contains(touch.position))
				return normalize ? touch.deltaPosition.normalized : touch.deltaPosition;
		return Vector2.zero;
	}

	/// <summary>
	/// From the area's centre to a touch in it, else zero.
	/// </summary>
	public Vector2 OnTouchDirection(bool normalize)
	{
		foreach (Touch touch in Input.touches)
			if (area.Contains(touch.position))
				return normalize ? (touch.position - area.center).normalized : touch.position - area.center;
		return Vector2.zero;
	}
}
