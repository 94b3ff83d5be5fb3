namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Extension methods for reflex status.
    /// </summary>
    public static class ReflexStatusExtensions
    {
        public static bool IsFound(this ReflexStatus s)
        {
            return s == ReflexStatus.Found;
        }
        /// <summary>
        /// Any status other than Found counts as not found, including undefined states.
        /// </summary>
        public static bool IsNotFound(this ReflexStatus s)
        {
            return s != ReflexStatus.Found;
        }
    }

    /// <summary>
    /// Extension methods for SRT tests.
    /// </summary>
    public static class SrtCalcualtionMethodExtensions
    {
        /// <summary>
        /// Only the Aproximate and NormCurve methods count as multi-point; every other method is
        /// treated as single-point.
        /// </summary>
        public static bool IsMultiPoint(this SrtCalculationMethod method)
        {
            return method == SrtCalculationMethod.Aproximate || method == SrtCalculationMethod.NormCurve;
        }
    }
}
