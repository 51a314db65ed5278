/*
 * Raid kinds: None 0, SeasonRaid 1, ServantRaid 2, ReprintDungeon 3.
 */
namespace T.Server
{
	public enum RaidType
	{
        None,
        SeasonRaid,
        ServantRaid,
        ReprintDungeon,
    }
}
