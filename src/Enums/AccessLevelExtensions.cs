/*
 * Turns an AccessLevel into permission checks by comparing the enum's underlying numeric values
 * against threshold levels, so every check depends on the enum's declared order. Min and Max pick
 * the lower or higher of two levels by the same numeric comparison.
 */
using System;

namespace Common.Interfaces.Enums
{
    public static class AccessLevelExtensions
    {
        public static bool CanModifyUser(this AccessLevel l) => l >= AccessLevel.SimpleUser;
        /// <summary>
        /// True for Administrator, or for any level numerically at or above Supervisor.
        /// </summary>
        public static bool CanCreateUsers(this AccessLevel l) => l == AccessLevel.Administrator || l >= AccessLevel.Supervisor;
        /// <summary>
        /// Strictly above Supervisor, unlike CanSupervise, so Supervisor itself cannot calibrate.
        /// </summary>
        public static bool CanCalibrate(this AccessLevel l) => l > AccessLevel.Supervisor;
        public static bool CanLoadCalibration(this AccessLevel l) => l >= AccessLevel.TopUser;
        public static bool CanChangeAccess(this AccessLevel l) => l >= AccessLevel.Supervisor;
        public static bool CanSupervise(this AccessLevel l) => l >= AccessLevel.Supervisor;
        public static bool CanManage(this AccessLevel l) => l >= AccessLevel.Manager;
        public static AccessLevel Min(this AccessLevel l, AccessLevel l2) => (AccessLevel)Math.Min((int)l, (int)l2);
        public static AccessLevel Max(this AccessLevel l, AccessLevel l2) => (AccessLevel)Math.Max((int)l, (int)l2);
    }
}
