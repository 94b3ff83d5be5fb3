/*
 * Speech EQ is enabled for any value numerically greater than Disabled.
 */
namespace Common.Interfaces.Enums
{
    public static class SpeechEqTypeExtensions
    {
        public static bool IsEnabled(this SpeechEqType type) => type > SpeechEqType.Disabled;

        public static bool IsCustom(this SpeechEqType type) => type == SpeechEqType.Custom;
    }
}
