/*
 * Classifies an auto-audiometry test method. IsLikeAscending is true for every method except
 * Bracketing, so it covers Ascending and any other non-bracketing method.
 */
namespace Common.Interfaces.Enums
{
    public static class AutoAudiometryTestMethodExtensions
    {
        public static bool IsAscending(this AutoAudiometryTestMethod m) => m == AutoAudiometryTestMethod.Ascending;

        public static bool IsLikeAscending(this AutoAudiometryTestMethod m) => m != AutoAudiometryTestMethod.Bracketing;

        public static bool IsBracketing(this AutoAudiometryTestMethod m) => m == AutoAudiometryTestMethod.Bracketing;
    }
}
