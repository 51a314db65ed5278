namespace P
{
    /// <summary>
    /// What an Advanture packet does: start an exploration, cancel it, or take its reward.
    /// </summary>
    public enum AdvantureKind
    {
        Act,
        Cancel,
        GetItem
    }
}
