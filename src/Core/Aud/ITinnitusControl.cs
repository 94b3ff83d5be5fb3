namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Control of the tinnitus signals.
    /// </summary>
    public interface ITinnitusControl
    {
    }
}
