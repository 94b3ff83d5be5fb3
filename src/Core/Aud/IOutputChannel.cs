using Common.Interfaces.Enums;
using System;

namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Pairs an output type with an earside and the transducer mapped to it.
    /// </summary>
    public interface IOutputChannel : ICloneable
    {
        /// <summary>
        /// Earside of the output channel.
        /// </summary>
        Earside Earside { get; }

        /// <summary>
        /// Output type or transducer
        /// </summary>
        OutputType OutputType { get; }

        /// <summary>
        /// Transducer mapped to this channel.
        /// </summary>
        ITransducer Transducer { get; }
    }
}
