/*
 * Gives a release channel's upper-case display name and writes PreRelease with a hyphen.
 */
namespace Common.Interfaces.Enums
{
    public static class ReleaseChannelExtensions
    {
        public static string ToName(this ReleaseChannel rc)
        {
            return rc == ReleaseChannel.PreRelease ? "PRE-RELEASE" : rc.ToString().ToUpper();
        }
    }
}
