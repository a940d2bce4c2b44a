/*
 * Handles pause, mute, scene loading, and Google Play Games sign-in and menus when called from the
 * UI. Pause and Mute share AudioListener.pause, so unpausing brings sound back only while mute is
 * off. LoadLevel unpauses first, because a timeScale of 0 would otherwise carry into the new
 * scene. It then restarts the title music and clears the start screen's sawOnce flag.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using DragonDrift;

public class pauseScript : MonoBehaviour {

	public bool paused;
	public bool mute;
	MusicPlayer music;

	// Use this for initialization
	void Start() {
		PlayGamesPlatform.Activate();
		// Activate the Google Play Games platform
		music = GameObject.Find("Music").GetComponent<MusicPlayer>();
	}
	
	public void Mute () {
		mute = !mute;
		if (mute) {
			AudioListener.pause = true;
		} else {
			AudioListener.pause = false;
		}
	}
	public void Pause () {
		// if not paused, then pause
		if (!paused) {
			Time.timeScale = 0;
			AudioListener.pause = true;
			paused = true;
		} else {
			// if paused, unpause
			Time.timeScale = 1;
			paused = false;
			if(!mute) {
				AudioListener.pause = false;
			}
		}
	}
	/// <summary>
	/// Signs in every time the scene with build index 2 loads, not just the first time.
	/// </summary>
	void OnLevelWasLoaded (int level) {
		if(level == 2){
			// sign in to Google Play Games.
			Login();
		}
	}


	public void LoadLevel (string name){
		Debug.Log ("Level load requested for: " + name);
		if (paused) Pause ();
		Application.LoadLevel (name);
		music.PlayTitle();
		startscreenscript.sawOnce = false;
	}
	public void Login()
	{
		Social.localUser.Authenticate((bool success) => {
			if (success) {
				Debug.Log ("Login Successful!");
			} else {
				Debug.Log ("Login Failed");
			}
		});
	}
	public void ShowAchieve()
	{
		Social.ShowAchievementsUI();
	}
	
	public void ShowLeader()
	{
		Social.ShowLeaderboardUI();
	}
	
}
