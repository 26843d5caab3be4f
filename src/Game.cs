/*
 * Asks the engine to save the screen as screenshot.png.
 */
using UnityEngine;

public class Game {

	public static void screenShoote()
	{
		Application.CaptureScreenshot("screenshot.png");
	}
}
