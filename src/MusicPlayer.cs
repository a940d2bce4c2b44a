/*
 * Puts the title or main clip on this object's AudioSource and plays it.
 */
using UnityEngine;

public class MusicPlayer : MonoBehaviour {

	public AudioClip title;
	public AudioClip main;

	public void PlayTitle () {
		Play (title);
	}

	public void PlayMain () {
		Play (main);
	}

	void Play (AudioClip clip) {
		AudioSource source = GetComponent<AudioSource> ();
		source.clip = clip;
		source.Play ();
	}
}
