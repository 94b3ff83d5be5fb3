/*
 * Interpolation is allowed for every method except None and Default.
 */
namespace Common.Interfaces.Enums
{
    public static class InterpolationMethodExtension
    {
        public static bool CanInterpolate(this InterpolationMethod ip) => ip != InterpolationMethod.None && ip != InterpolationMethod.Default;
    }
}
