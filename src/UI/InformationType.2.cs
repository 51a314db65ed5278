/*
 * Information kinds in which None is -1 and MonsterHP starts at 0.
 */
namespace UI
{
    public enum InformationType
    {
        None = -1,
        MonsterHP,
        Inventory,
		Transcendence,
    }
}
