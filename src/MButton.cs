/*
 * Passes presses to onDown and clicks to onClick, only while enable is true and a handler is set.
 */
using UnityEngine;

public class MButton : MonoBehaviour {

	public System.Action<MButton> onClick;
	public System.Action<MButton> onDown;
	public bool enable = true;

	void OnMouseDown () {
		if (enable && onDown != null) onDown(this);
	}

	void OnMouseUpAsButton () {
		if (enable && onClick != null) onClick(this);
	}
}
