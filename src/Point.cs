using UnityEngine;
using System.Collections;

/// <summary>
/// On each street object, disabled until Addforce scores the object.
/// </summary>
public class Point : MonoBehaviour {
}
