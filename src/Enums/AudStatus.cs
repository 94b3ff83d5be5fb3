using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// The AC/BC/FF status. Could be normal or masked.
    /// DidNotTest and CouldNotTest sit at 100 and 200 so range checks on Error..NotHeard never
    /// include them.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public enum AudStatus
    {
        /// <summary>
        /// Undefined is zero, so a default value means no status was stored.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// The heard
        /// </summary>
        Heard,
        Error,
        /// <summary>
        /// The no response
        /// </summary>
        NoResponse,
        /// <summary>
        /// The not heard
        /// </summary>
        NotHeard,
        /// <summary>
        /// The did not test
        /// </summary>
        DidNotTest = 100,
        /// <summary>
        /// The could not test
        /// </summary>
        CouldNotTest = 200,
    }
}
namespace Common.Interfaces.Enums
{
	public static class StatusExtensions
	{
        public static bool IsValid(this AudStatus status) => status == AudStatus.Heard;
        /// <summary>
        /// Undefined is treated like Heard so points without a status stay usable.
        /// </summary>
        public static bool IsLikeValid(this AudStatus status) => status == AudStatus.Heard || status == AudStatus.Undefined;

        /// <summary>
        /// Covers Error, NoResponse and NotHeard by numeric range; a new member inserted between
        /// them is included automatically.
        /// </summary>
        public static bool IsInvalid(this AudStatus status) => status >= AudStatus.Error && status <= AudStatus.NotHeard;

        public static bool NoResponse(this AudStatus status) => status == AudStatus.NoResponse || status == AudStatus.NotHeard;

        public static bool IsTested(this AudStatus status) => status != AudStatus.DidNotTest && status != AudStatus.CouldNotTest;

        public static bool CanUseForFitting(this AudStatus status) => status.IsTested();
    }
}
