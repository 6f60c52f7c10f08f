using UnityEngine;
using System.Collections;

/// <summary>
/// The character's movement script; Addforce clears attackanim and disables the script on a blast.
/// </summary>
public class DemoChar_2 : MonoBehaviour {

	public bool attackanim;
}
