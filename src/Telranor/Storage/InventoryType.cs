namespace Telranor.Storage
{
    /// <summary>
    /// Which inventory an item or a request belongs to.
    /// </summary>
    public enum InventoryType
    {
        None,
        MagicStone,
        SealedStone,
        SkillStone,
        Message
    }
}
