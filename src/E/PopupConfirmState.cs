namespace E
{
    /// <summary>
    /// The button the player pressed on a confirm popup.
    /// </summary>
    public enum PopupConfirmState
    {
        Confirm,
        Cancel
    }
}
