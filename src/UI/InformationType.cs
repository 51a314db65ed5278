/*
 * Information kinds: None is -1, then MonsterHP 0 through RubyInfo 7, so the default is MonsterHP.
 */
namespace UI
{
    public enum InformationType
    {
        None = -1,
        MonsterHP,
        Inventory,
        Transcendence,
        Explore,
        ServantInfo,
        AdventureInfo,
        BuffInfo,
        RubyInfo,
    }
}
