namespace P
{
    /// <summary>
    /// What ServantGetOrUpgrade asks the server to do with a servant.
    /// </summary>
    public enum ServantGetOrUpgradeKind
    {
        Get,
        Upgrade,
        Awaken,
        Transcendence
    }
}
