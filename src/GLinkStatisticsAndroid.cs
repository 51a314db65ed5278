/*
 * Forwards new-user and purchase reports to the platform SDK's Java Statistics class through
 * static calls, making a new class handle on each call.
 */
using UnityEngine;

public class GLinkStatisticsAndroid : IGLinkStatistics
{
    public void sendNewUser(string gameUserId, string market)
    {
        AndroidJavaClass cls = new AndroidJavaClass("com.naver.glink.android.sdk.Statistics");
        cls.CallStatic("sendNewUser", gameUserId, market);
    }

    public void sendPayUser(string gameUserId, double pay, string productCode, string currency, string market)
    {
        AndroidJavaClass cls = new AndroidJavaClass("com.naver.glink.android.sdk.Statistics");
        // Arguments are matched to the static Java method by position, so their order must fit its
        // signature.
        cls.CallStatic("sendPayUser", gameUserId, pay, productCode, currency, market);
    }
}
