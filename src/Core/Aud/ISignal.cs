using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// A signal type together with the ear it is sent to.
    /// </summary>
    public interface ISignal
    {
        /// <summary>
        /// Type of the signal.
        /// </summary>
        SignalType Signal { get; }

        /// <summary>
        /// Output channel used to generate the signal.
        /// </summary>
        Earside Earside { get; }
    }
}
