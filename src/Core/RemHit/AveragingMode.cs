namespace Common.Interfaces.Core.RemHit
{
    /// <summary>
    /// Averaging of the measurements.
    /// </summary>
    public enum AveragingMode
    {
        Undefined,
    }
}
