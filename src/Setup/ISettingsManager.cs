namespace Common.Interfaces.Setup
{
    /// <summary>
    /// Manager of the settings.
    /// </summary>
    public interface ISettingsManager
    {
    }
}
