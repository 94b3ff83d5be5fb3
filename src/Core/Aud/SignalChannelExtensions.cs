using Common.Interfaces.Enums;
using Common.Interfaces.Hardware;

namespace Common.Interfaces.Core.Aud
{
    public static class SignalChannelExtensions
    {
        /// <summary>
        /// HasOutput
        /// </summary>
        public static bool HasOutput(this ISignalChannel channel)
        {
            // Throws when OutputChannels is null, unlike IsRoutedTo.
            return (channel.OutputChannels.Count > 0);
        }

        /// <summary>
        /// Return intersection of earsides for all signal outputs
        /// </summary>
        public static Earside OutputEarside(this ISignalChannel channel)
        {
            // Starts from Undefined and combines the earside of each output into the result.
            var fullEarside = Earside.Undefined;
            foreach(var outputChannel in channel.OutputChannels)
            {
                fullEarside = fullEarside.Intersect(outputChannel.Earside);
            }
            return fullEarside;
        }

        /// <summary>
        /// Check if signal channel is assigned to selected output.
        /// </summary>
        public static bool IsRoutedTo(this ISignalChannel channel, OutputType toOutputType)
        {
            if (channel.OutputChannels != null)
            {
                // Clears the Left and Right bits on both sides, so output types that differ only in
                // their side count as the same output.
                const int outputTypeMask = ~(int)OutputType.Both;
                foreach (var outputChannel in channel.OutputChannels)
                {
                    if (((int)outputChannel.OutputType & outputTypeMask) == ((int)toOutputType & outputTypeMask))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check if signal channel is assigned to selected output.
        /// </summary>
        public static bool IsRoutedTo(this ISignalChannel channel, Earside toOutputEarside)
        {
            if (channel.OutputChannels != null)
            {
                foreach (var outputChannel in channel.OutputChannels)
                {
                    // True when any output's earside includes the requested side.
                    if (outputChannel.Earside.Includes(toOutputEarside))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check if signal channel is assigned to selected output.
        /// </summary>
        public static bool IsRoutedTo(this ISignalChannel channel, int toOutputSide)
        {
            if (channel.OutputChannels != null)
            {
                foreach (var outputChannel in channel.OutputChannels)
                {
                    if (outputChannel.Earside.Includes(toOutputSide))
                        return true;
                }
            }

            return false;
        }
    }
}
