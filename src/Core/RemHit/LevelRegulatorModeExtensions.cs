using Seldavex.MvvmTools.Helpers.Implementations;

namespace Common.Interfaces.Core.RemHit
{
    public static class LevelRegulatorModeExtensions
	{
        /// <summary>
        /// Undefined counts as inactive as well as Inactive itself.
        /// </summary>
        public static bool IsActive(this LevelRegulatorMode mode) => mode != LevelRegulatorMode.Undefined && mode != LevelRegulatorMode.Inactive;

        public static bool IsPassive(this LevelRegulatorMode mode) => mode == LevelRegulatorMode.Passive || mode == LevelRegulatorMode.Idle || mode == LevelRegulatorMode.Measure;
    }
}
