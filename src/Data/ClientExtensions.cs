/*
 * Extension helpers for IClientData: an age from the date of birth via AgeCalculator, display
 * names built from the first and last name with an optional prefix, and copying one client into
 * another through CloneHelper.
 */
using System.ComponentModel;

using Seldavex.MvvmTools.Helpers.Implementations;

namespace Common.Interfaces.Data
{
    public static class ClientExtensions
    {
        /// <summary>
        /// Both age helpers return null when DateOfBirth is missing, but client itself must not be
        /// null.
        /// </summary>
        public static AgeCalculator.Age GetAge(this IClientData client) => client.DateOfBirth != null ? AgeCalculator.Calculate(client.DateOfBirth.Value) : null;

        public static int? GetAgeYears(this IClientData client) => client.DateOfBirth != null ? AgeCalculator.Calculate(client.DateOfBirth.Value).Years : (int?)null;

        public static string GetFullName(this IClientData client)
        {
            if (client == null) return null;

            // Example: first "Ann" and last "Lee" give "Ann Lee". An empty first name gives "Lee",
            // and an empty last name returns FirstName as it is, possibly null.
            var fullName = client.FirstName;
            if (!string.IsNullOrEmpty(client.LastName))
            {
                if (!string.IsNullOrEmpty(fullName)) fullName += ' ';
                fullName += client.LastName;
            }
            return fullName;
        }

        public static string GetFullName(this IClientData client, [Localizable(true)] string prefix, string separator = null)
        {
            var fullName = client.GetFullName();
            if (!string.IsNullOrEmpty(prefix))
            {
                // The separator, ": " by default, is added only when a name exists, so the prefix
                // "Client" gives "Client: Ann Lee" or just "Client".
                if (!string.IsNullOrEmpty(fullName)) prefix += separator ?? ": ";
                fullName = prefix + fullName;
            }
            return fullName;
        }

        public static IClientData Clone(this IClientData source, IClientData target)
        {
            return CloneHelper.Copy(source, target);
        }
    }
}
