/// <summary>
/// String constants naming Google Play Games achievements and leaderboards, for passing wherever
/// one of those ids is required. The achievements cover games-played milestones and point
/// milestones for the endless and limited modes. The leaderboards cover the endless, limited and
/// rhythm modes, each in easy and hard variants. Because each value is const, it is compiled into
/// the code that reads it, so a changed id needs that code rebuilt.
/// </summary>
public static class GPGIds {
	public const string achievement_endless_tiles__600_pts = "YOUR_ACHIEVEMENT_ID_ENDLESS_600";
	public const string achievement_play_20_games = "YOUR_ACHIEVEMENT_ID_PLAY_20";
	public const string leaderboard_endless_tiles_easy = "YOUR_LEADERBOARD_ID_ENDLESS_EASY";
	public const string achievement_limited_tiles__300_pts = "YOUR_ACHIEVEMENT_ID_LIMITED_300";
	public const string achievement_limited_tiles__200_pts = "YOUR_ACHIEVEMENT_ID_LIMITED_200";
	public const string leaderboard_limited_tiles_easy = "YOUR_LEADERBOARD_ID_LIMITED_EASY";
	public const string achievement_play_500_games = "YOUR_ACHIEVEMENT_ID_PLAY_500";
	public const string leaderboard_limited_tiles_hard = "YOUR_LEADERBOARD_ID_LIMITED_HARD";
	public const string achievement_play_300_games = "YOUR_ACHIEVEMENT_ID_PLAY_300";
	public const string achievement_play_200_games = "YOUR_ACHIEVEMENT_ID_PLAY_200";
	public const string achievement_play_100_games = "YOUR_ACHIEVEMENT_ID_PLAY_100";
	public const string achievement_play_10_games = "YOUR_ACHIEVEMENT_ID_PLAY_10";
	public const string leaderboard_rhythm_tiles_hard = "YOUR_LEADERBOARD_ID_RHYTHM_HARD";
	public const string achievement_endless_tiles__300_pts = "YOUR_ACHIEVEMENT_ID_ENDLESS_300";
	public const string leaderboard_endless_tiles_hard = "YOUR_LEADERBOARD_ID_ENDLESS_HARD";
	public const string leaderboard_rhythm_tiles_easy = "YOUR_LEADERBOARD_ID_RHYTHM_EASY";
	public const string achievement_play_50_games = "YOUR_ACHIEVEMENT_ID_PLAY_50";
}
