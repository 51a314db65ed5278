/*
 * Hands out one statistics sender, created on first request as the Android implementation and
 * reused afterward, and defines the currency and market code strings passed with new-user and
 * purchase reports.
 */
using UnityEngine;

public class GLinkStatistics
{
    private static IGLinkStatistics glinkStatistics = null;
    public const string kCurrencyNone = "NONE";
    public const string kCurrencyWon = "WON";
    public const string kCurrencyDollar = "DOLLAR";

    public const string kMarketNone = "NONE";
    public const string kMarketOne = "ONE";
    public const string kMarketGoogle = "GOOGLE";
    public const string kMarketApple = "APPLE";

    public static IGLinkStatistics sharedInstance()
    {
        if (glinkStatistics == null)
        {
            glinkStatistics = new GLinkStatisticsAndroid();
        }
        return glinkStatistics;
    }
}
