/*
 * Unit races, from None 0 to End 10; 보스, after End, marks a boss for the race icon.
 */
namespace T.Unit
{
	public enum Race
	{
        None,
        천사,
        악마,
        로봇,
        수인,
        정령,
        용,
        인간,
        요정,
        사신,
        End,
        보스,
	}
}
