// Stand-in for Control Freak's CFInput: reads the touch button or key of the host's frame.
using UnityEngine;

public static class CFInput
{
	public static bool GetButton (string name) { return Input.frame == name; }
	public static bool GetKeyDown (KeyCode key) { return Input.GetKeyUp (key); }
}
