/// <summary>
/// Implements the statistics interface with empty methods, so every report is ignored.
/// </summary>
public class GLinkStatisticsiOS : IGLinkStatistics
{
    public void sendNewUser(string gameUserId, string market)
    {
    }

    public void sendPayUser(string gameUserId, double pay, string productCode, string currency, string market)
    {
    }
}
