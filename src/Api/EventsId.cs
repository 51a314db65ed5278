namespace Api
{
    /// <summary>
    /// Dispatch priorities of the Api managers' event handlers (T.GameObjectEvents).
    /// </summary>
    public enum EventsId
    {
        LogInManager = 0
    }
}
