using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    public static class OutputChannelExtensions
    {
        /// <summary>
        /// Returns OutputType embedded the Earside.
        /// </summary>
        /// <param name="outputChannel"></param>
        /// <returns>OutputType.Xxx | Earside</returns>
        public static OutputType FullOutputType(this IOutputChannel outputChannel)
        {
            // Combines the output type with this channel's earside.
            return outputChannel.OutputType.AddEarside(outputChannel.Earside);
        }

        /// <summary>
        /// Returns OutputType embedded the Earside.
        /// </summary>
        /// <param name="outputChannel"></param>
        /// <param name="earside"></param>
        /// <returns>OutputType.Xxx | Earside</returns>
        public static OutputType FullOutputType(this IOutputChannel outputChannel, Earside earside)
        {
            return outputChannel.OutputType.AddEarside(earside);
        }

        /// <summary>
        /// Checks if the given object matches this object
        /// </summary>
        public static bool IsEqual(this IOutputChannel outputChannel, IOutputChannel checkOutputChannel)
        {
            // Exact match of output type and earside.
            return outputChannel.OutputType == checkOutputChannel.OutputType && outputChannel.Earside == checkOutputChannel.Earside;
        }

        /// <summary>
        /// Checks if the given object matches the OutputType.
        /// </summary>
        /// <param name="outputChannel"></param>
        /// <param name="outputType"></param>
        /// <returns>OutputType match</returns>
        public static bool Includes(this IOutputChannel outputChannel, OutputType outputType)
        {
            // Compares only the output part and checks the earside carried inside outputType.
            return outputChannel.OutputType.Output() == outputType.Output() && outputChannel.Earside.Includes(outputType.Earside());
        }

        /// <summary>
        /// Checks if the given object matches the OutputType and Earside.
        /// </summary>
        /// <param name="outputChannel"></param>
        /// <param name="outputType"></param>
        /// <returns>OutputType and Earside match</returns>
        public static bool Includes(this IOutputChannel outputChannel, OutputType outputType, Earside earside)
        {
            return outputChannel.OutputType.Output() == outputType.Output() && outputChannel.Earside.Includes(earside);
        }

        /// <summary>
        /// Checks if the given object matches the OutputType and Earside.
        /// </summary>
        /// <param name="outputChannel"></param>
        /// <param name="checkOutputChannel"></param>
        /// <returns>OutputType and Earside match</returns>
        public static bool Includes(this IOutputChannel outputChannel, IOutputChannel checkOutputChannel)
        {
            // The output type must match exactly, while the earside only needs to be included.
            return outputChannel.OutputType == checkOutputChannel.OutputType && outputChannel.Earside.Includes(checkOutputChannel.Earside);
        }
    }
}
