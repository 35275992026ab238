/*
 * Static input state: an active flag, a shared counter, the last mouse coordinates and a touch
 * record. The mouse coordinates are seeded with the screen size when the type is first used.
 */
using UnityEngine;

public static class DrakkarInput
{
	
	public static bool active = false;
	
		
	static int i;
	
	static float oldMouseX = Screen.width;
	static float oldMouseY = Screen.height;
	
	static Touch touch;
	
}
