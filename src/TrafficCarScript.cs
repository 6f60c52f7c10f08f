using UnityEngine;
using System.Collections;

/// <summary>
/// On a traffic car; Addforce disables it when the car is hit.
/// </summary>
public class TrafficCarScript : MonoBehaviour {
}
