/*
 * Holds the same seven identifier constants as FPFSIds, covering one leaderboard and six
 * crystal-count achievements, under a second class name in the same namespace.
 */
namespace DragonDrift
{
	public static class GPGSIds 
	{
      /// <summary>
      /// Values match FPFSIds exactly, so editing only one class puts them out of step.
      /// </summary>
      public const string leaderboard_best_flyers = "LEADERBOARD_BEST_FLYERS_ID";
      public const string achievement_60_crystals = "ACHIEVEMENT_60_CRYSTALS_ID";
      public const string achievement_100_crystals = "ACHIEVEMENT_100_CRYSTALS_ID";
      public const string achievement_35_crystals = "ACHIEVEMENT_35_CRYSTALS_ID";
      public const string achievement_20_crystals = "ACHIEVEMENT_20_CRYSTALS_ID";
      public const string achievement_10_crystals = "ACHIEVEMENT_10_CRYSTALS_ID";
      public const string achievement_50_crystals = "ACHIEVEMENT_50_CRYSTALS_ID";
	}
}
