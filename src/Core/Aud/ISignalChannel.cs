using System.Collections.Generic;

namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Stimulus channel and the outputs it is routed to.
    /// </summary>
    public interface ISignalChannel
    {
        IList<IOutputChannel> OutputChannels { get; }
    }
}
