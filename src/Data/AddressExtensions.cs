using System.Text;

namespace Common.Interfaces.Data
{
    public static class AddressExtensions
    {
        /// <summary>
        /// Street parts form the first line, City/State/Zip/Country the second, e.g. "1 Main St,
        /// Apt 2\r\nParis 75001". Country falls back to CountryId when the name is empty and the
        /// id is nonzero.
        /// </summary>
        public static string GetFullAddress(this IAddress address, bool singleLine = false)
        {
            if (address == null) return null;

            var sb = new StringBuilder();
            var sbSecond = new StringBuilder();
            sb.AppendPart(address.Address1, ", ");
            sb.AppendPart(address.Address2, ", ");
            sbSecond.AppendPart(address.City, ", ");
            sbSecond.AppendPart(address.State, ", ");
            sbSecond.AppendPart(address.ZipCode, " ");
            if (!sbSecond.AppendPart(address.Country, ", ") && address.CountryId != default(int))
            {
                sbSecond.AppendPart(address.CountryId.ToString(), ", ");
            }

            if (sbSecond.Length > 0)
            {
                if (singleLine)
                    sb.Append(", ");
                else
                    sb.AppendLine(string.Empty);
                sb.Append(sbSecond);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns whether the part was appended so callers can fall back; the separator is only
        /// added when text already exists.
        /// </summary>
        internal static bool AppendPart(this StringBuilder sb, string s, string separator = ", ")
        {
            if (!string.IsNullOrEmpty(s))
            {
                if (sb.Length != 0) sb.Append(separator);
                sb.Append(s);
                return true;
            }
            return false;
        }
    }
}
