/*
 * One-time events and packages with implicit values from None = 0 to Season7Package_3 = 22. Each
 * season takes three values in a row; for example Season2Package_1 to Season2Package_3 are 5 to 7.
 */
namespace T.Server
{
    public enum OneTimeEvent
    {
        None = 0,
        GoogleMark,
        LaunchingLimitBox_1,
        LaunchingLimitBox_2,
        GuardianPackage_1,
        Season2Package_1,
        Season2Package_2,
        Season2Package_3,
        Season3Package_1,
        Season3Package_2,
        Season3Package_3,
        Season4Package_1,
        Season4Package_2,
        Season4Package_3,
        Season5Package_1,
        Season5Package_2,
        Season5Package_3,
        Season6Package_1,
        Season6Package_2,
        Season6Package_3,
        Season7Package_1,
        Season7Package_2,
        Season7Package_3,
        /// <summary>
        /// Limit is fixed at 31 instead of following on at 23, so new members can take 23 to 30
        /// without moving it.
        /// </summary>
        Limit = 31
    }
}
