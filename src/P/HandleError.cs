namespace P
{
    /// <summary>
    /// What the sender does with a request when an HTTP error comes back (PacketPolicy).
    /// </summary>
    public enum HandleHttpError
    {
        Nothing,
        SendPacketAgain
    }

    /// <summary>
    /// What the sender does once a request has used up its tries.
    /// </summary>
    public enum HandleHttpErrorMaxTry
    {
        Nothing
    }

    /// <summary>
    /// What the sender does with a reply it cannot read.
    /// </summary>
    public enum HandleUnknonwError
    {
        Nothing,
        Retry
    }
}
