namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// What a firmware update progress report carries.
    /// </summary>
    public enum ProgressState
    {
        Undefined,
        Counter,
        Percent,
        ShowMessage,
    }
}
