/// <summary>
/// Holds string identifiers as compile-time constants: one leaderboard identifier for each level
/// from 1 to 15 and five achievement identifiers, each reached by its member name.
/// </summary>
public static class tractorsim3dwatertrConstants {
    /// <summary>
    /// Being const, each value is copied into the referencing code when it compiles, so code in
    /// another assembly keeps the old string until it is rebuilt.
    /// </summary>
    public const string leaderboard_level_1 = "YOUR_LEADERBOARD_LEVEL_1_ID";
    public const string leaderboard_level_2 = "YOUR_LEADERBOARD_LEVEL_2_ID";
    public const string leaderboard_level_3 = "YOUR_LEADERBOARD_LEVEL_3_ID";
    public const string leaderboard_level_4 = "YOUR_LEADERBOARD_LEVEL_4_ID";
    public const string leaderboard_level_5 = "YOUR_LEADERBOARD_LEVEL_5_ID";
    public const string leaderboard_level_6 = "YOUR_LEADERBOARD_LEVEL_6_ID";
    public const string leaderboard_level_7 = "YOUR_LEADERBOARD_LEVEL_7_ID";
    public const string leaderboard_level_8 = "YOUR_LEADERBOARD_LEVEL_8_ID";
    public const string achievement_experienced = "YOUR_ACHIEVEMENT_EXPERIENCED_ID";
    public const string achievement_beginner = "YOUR_ACHIEVEMENT_BEGINNER_ID";
    public const string achievement_expert = "YOUR_ACHIEVEMENT_EXPERT_ID";
    /// <summary>
    /// Members are reached only by name, so placing level 14 among the achievements changes
    /// nothing.
    /// </summary>
    public const string leaderboard_level_14 = "YOUR_LEADERBOARD_LEVEL_14_ID";
    public const string achievement_experienced_beginner = "YOUR_ACHIEVEMENT_EXPERIENCED_BEGINNER_ID";
    public const string leaderboard_level_9 = "YOUR_LEADERBOARD_LEVEL_9_ID";
    public const string leaderboard_level_10 = "YOUR_LEADERBOARD_LEVEL_10_ID";
    public const string leaderboard_level_11 = "YOUR_LEADERBOARD_LEVEL_11_ID";
    public const string leaderboard_level_12 = "YOUR_LEADERBOARD_LEVEL_12_ID";
    public const string leaderboard_level_13 = "YOUR_LEADERBOARD_LEVEL_13_ID";
    public const string achievement_professional = "YOUR_ACHIEVEMENT_PROFESSIONAL_ID";
    public const string leaderboard_level_15 = "YOUR_LEADERBOARD_LEVEL_15_ID";
}
