using System.Collections.Generic;

namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Manager used to find properties of transducer and calibrations.
    /// </summary>
    public interface ITransducerManager
    {
        IList<ITransducer> Transducers { get; }
    }
}
