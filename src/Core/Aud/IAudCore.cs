using Common.Interfaces.Enums;
using Common.Interfaces.Hardware;

namespace Common.Interfaces.Core.Aud
{
    public interface IAudCore
    {
        IHardware Hardware { get; set;}
        AudStandard Standard { get; set;}

        /// <summary>
        /// Manager used to find properties of transducer and calibrations.
        /// </summary>
        ITransducerManager TransducerManager { get; }

        /// <summary>
        /// Manager used for accessing information about custom signals.
        /// </summary>
        ICustomSignalManager CustomSignalManager { get; }

        /// <summary>
        /// Takes a transducer type and an int and returns a transducer identifier string.
        /// </summary>
        System.Func<TransducerType, int, string> GetPreferredTransducer { get; set;}
    }
}
