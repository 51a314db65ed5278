/*
 * Lists special packet kinds with no None or End member, so GoogleMark is 0 and the default, and
 * ExchangeSummon1to10 is last at 18.
 */
namespace T.Packet
{
    public enum SpecialPacket
    {
        GoogleMark,
        DailyReward1Month,
        SuspectMacro,
        RandomAwaken,
        SuspectMacro2,
        DllHack,
        SpeedHack,
        ConversionFruit,
        ExtractionCristal,
        UpgradeMagicStone,
        SellLegendaryMagicStone,
        RaidDamageHack,
        TranscendenceGuardian,
        TranscendenceMission,
        CheckTimeSetErr,
        ConversionStarPiece,
        ConversionYimirPotion,
        ExchangeCostumePiece,
        ExchangeSummon1to10,
    }
}
