using UnityEngine;
using System.Collections;

/// <summary>
/// On "Main Camera", disabled until a blast enables it: shakes the camera around where it stood for
/// shakeDuration seconds, then puts it back and disables itself, ready for the next blast.
/// </summary>
public class CameraShake : MonoBehaviour {

	public float shakeDuration = 0.5f;
	public float shakeAmount = 0.3f;
	float shakeLeft;
	Vector3 originalPos;

	void Update () {
		// A shake that is over leaves shakeLeft at or below zero, so this is the first frame of a new one.
		if (shakeLeft <= 0) {
			originalPos = transform.position;
			shakeLeft = shakeDuration;
		}
		shakeLeft -= Time.deltaTime;
		if (shakeLeft > 0) {
			transform.position = originalPos + Random.insideUnitSphere * shakeAmount;
		} else {
			transform.position = originalPos;
			enabled = false;
		}
	}
}
