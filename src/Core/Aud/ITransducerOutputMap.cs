namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Map of transducers to outputs.
    /// </summary>
    public interface ITransducerOutputMap
    {
    }
}
