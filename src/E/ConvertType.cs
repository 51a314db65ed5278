namespace E
{
    /// <summary>
    /// What a conversion turns gauges or items into.
    /// </summary>
    public enum ConvertType
    {
        None,
        Yggdrasil,
        Cristal,
        StarPiece,
        CostumePiece,
        SummonPotion,
        Yimir
    }
}
