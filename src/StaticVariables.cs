using UnityEngine;
using System.Collections;

/// <summary>
/// Values shared by the scripts; being static, they carry over when a scene loads.
/// </summary>
public class StaticVariables {

	public static int collisioncount;
	public static int LevelCounter;
	public static int parkingcounter;
	public static bool isPessengerEntering;
	public static bool isPessengerLeaving;
}
