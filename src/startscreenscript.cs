/*
 * Shows a start splash that freezes time until the first space key press or mouse click, then
 * resumes play and starts the main music. The static sawOnce flag survives scene loads, so later
 * loads skip the splash until something clears it.
 */
using UnityEngine;

public class startscreenscript : MonoBehaviour {

	public static bool sawOnce = false;
	private MusicPlayer music;
	private DragonControl dragon;

	// Use this for initialization
	void Start () {
		if(!sawOnce)
		{
			GetComponent<SpriteRenderer>().enabled = true;
			Time.timeScale = 0;
			music = GameObject.Find("Music").GetComponent<MusicPlayer>();
			dragon = GameObject.Find("Dragon").GetComponent<DragonControl>();
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Time.timeScale == 0) {	// game is paused
			if(!sawOnce)
			{
				if (Input.GetKeyDown (KeyCode.Space) || Input.GetMouseButtonDown(0))
				{
					Time.timeScale = 1;
					GetComponent<SpriteRenderer>().enabled = false;
					sawOnce = true;
					music.PlayMain();
					AudioSource.PlayClipAtPoint (dragon.dragonFlap, transform.position);
				}
			}
			

		}
	}
}
