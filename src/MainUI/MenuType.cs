// The main screen's menu enums. Values fixed by the code: MenuWindow indexes panels, captions and
// bottom buttons by MenuType (Guardian 0, Master 1, Servant 5, PartySelect 10, Skill 11) and the
// sub-tab rows by RelicSub, ShopSub and MasterSub; the rest follow in order of first use.
namespace MainUI
{
    public enum MenuType
    {
        Guardian,
        Master,
        Blessing,
        Shop,
        Message,
        Servant,
        Relic,
        Post,
        Costume,
        ShopSpore,
        PartySelect,
        Skill,
        BlessingSpore,
        Special,
        Buff,
        Labyrinth,
        Contact,
        MagicStick,
        EquipSkillStone,
        SelectParty,
        SpCostume,
        SkillStorage,
        StageDetail,
    }

    public enum RelicSub
    {
        Blessing,
        BlessingChange,
    }

    public enum ShopSub
    {
        Shop,
        Costume,
        ShopSpore,
    }

    public enum MasterSub
    {
        MasterSelect,
        Special,
        Buff,
    }

    /// <summary>
    /// What a menu item's buy button pays with.
    /// </summary>
    public enum BuyType
    {
        Gold,
        Ruby,
        Cash,
        Venus,
    }

    /// <summary>
    /// Which value a MainUIText shows.
    /// </summary>
    public enum TextType
    {
        Gold,
        Star,
        Ruby,
        Post,
        GoldStorage,
        TapDamage,
        DPS,
        Stage,
        ServantPotion,
        StarPiece,
        SourceOfLife,
        SkillInventory,
        CostumePiece,
    }
}
