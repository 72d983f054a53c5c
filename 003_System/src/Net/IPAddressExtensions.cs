using System.Net.Sockets;

namespace System.Net
{
    public static class IPAddressExtensions
    {
        /// <summary>
        /// Returns null for null, unparsable or "short" input; IPv6 text has no dots and is
        /// therefore always rejected.
        /// </summary>
        public static IPAddress ToIPAddress(this string source)
        {
            // Filter "incomplete" IP addresses
            // Otherwise IPAddress.TryParse will accept "10.4.34", converting it to "10.4.0.34"
            return (source?.Split('.', StringSplitOptions.None).Length >= 4 && IPAddress.TryParse(source, out IPAddress result) ? result : null);
        }
    }
}
