/*
 * Declares a custom signal's name, tooltip, custom signal type and associated SignalType.
 */
using Newtonsoft.Json;

using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    public interface ICustomSignal
    {
        string Name { get; }

        string ToolTip { get; }

        CustomSignalType SignalType { get; }

        SignalType Signal { get; }
    }
}
