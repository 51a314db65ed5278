namespace S
{
    /// <summary>
    /// Dispatch priorities of the systems' event handlers (T.GameObjectEvents); 0 is the default.
    /// </summary>
    public static class EventPriority
    {
        public const int SkillStorage = 0;
    }
}
