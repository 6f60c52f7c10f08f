using UnityEngine;
using System.Collections;

/// <summary>
/// On "Main Camera" beside an AudioSource: plays the level's music and the hit sounds.
/// </summary>
public class AudioScript : MonoBehaviour {

	public AudioClip[] sounds;

	// -1 starts the level's music (the AudioSource's own clip); 0 and up plays that sound once.
	public void playMusic (int index) {
		AudioSource source = GetComponent<AudioSource>();
		if (index < 0) {
			source.Play();
		} else {
			source.PlayOneShot(sounds[index]);
		}
	}
}
