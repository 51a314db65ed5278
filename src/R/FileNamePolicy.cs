namespace R
{
    /// <summary>
    /// What R.Inner.GetAllFileName returns for each file: the full path, the name, or the name
    /// without its extension.
    /// </summary>
    public enum FileNamePolicy
    {
        FilePath,
        FileName,
        FileNameWithoutExtension
    }
}
