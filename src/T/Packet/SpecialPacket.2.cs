/*
 * Numeric codes for special packets, each assigned explicitly from 0 to 14, so reordering the
 * members leaves their values unchanged.
 */
namespace T.Packet
{
    public enum SpecialPacket
    {
        GoogleMark = 0,
        DailyReward1Month = 1,
        SuspectMacro = 2,
        RandomAwaken = 3,
        SuspectMacro2 = 4,
        DllHack = 5,
        SpeedHack = 6,
        ConversionFruit = 7,
        ExtractionCristal = 8,
        UpgradeMagicStone = 9,
        SellLegendaryMagicStone = 10,
        RaidDamageHack = 11,
        TranscendenceGuardian = 12,
        TranscendenceMission= 13,
		CheckTimeSetErr = 14,
    }

}
