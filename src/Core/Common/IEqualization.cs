namespace Common.Interfaces.Core.Common
{
    /// <summary>
    /// Equalization applied to a signal or an output.
    /// </summary>
    public interface IEqualization
    {
    }
}
