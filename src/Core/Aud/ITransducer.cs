namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// A transducer, found by its Id.
    /// </summary>
    public interface ITransducer
    {
        string Id { get; }
    }
}
