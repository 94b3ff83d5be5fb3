/*
 * Declares the adjustable access policy: auto-login, minimum password length, lockout attempts and
 * delay, and Noah access levels.
 */
using Common.Interfaces.Enums;

namespace Common.Interfaces.Access
{
    public interface IAccessSettings
    {
        bool AutoLogin { get; set; }

        int MinimumPasswordLength { get; set; }

        int LockoutAttempts { get; set; }
        int LockoutDelay { get; set; }

        AccessLevel HighestNoahAccessLevel { get; set; }
        AccessLevel DefaultNoahAccessLevel { get; set; }
    }
}
