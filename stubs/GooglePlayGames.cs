// Stand-in for the Google Play Games plugin: signs in the player that PLAY_GAMES_PLAYER names.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames {
	public class PlayGamesPlatform : ISocialPlatform {
		static PlayGamesPlatform instance = new PlayGamesPlatform ();
		string player;

		public static void Activate () {
			Social.Active = instance;
		}

		public void Authenticate (Action<bool> callback) {
			player = Environment.GetEnvironmentVariable ("PLAY_GAMES_PLAYER");
			callback (!string.IsNullOrEmpty (player));
		}

		public void ShowAchievementsUI () {
			Show ("Achievements");
		}

		public void ShowLeaderboardUI () {
			Show ("Leaderboard");
		}

		/// <summary>
		/// Prints one line where the plugin would open its on-screen screen.
		/// </summary>
		void Show (string screen) {
			Console.WriteLine (string.IsNullOrEmpty (player) ? screen + ": no player signed in" : screen + " for " + player);
		}
	}
}
