using System;
using System.Globalization;
using System.Linq;

namespace IPAddressEditor
{
    /// <summary>
    /// A dotted IPv4 address such as "192.168.1.10": four numbers from 0 to 255.
    /// </summary>
    public class IPv4Addr
    {
        private readonly byte[] bytes;

        /// <summary>
        /// Throws a FormatException for text that is not four dot-separated numbers 0..255.
        /// </summary>
        public IPv4Addr(string address)
        {
            string[] parts = (address ?? string.Empty).Trim().Split('.');
            if (parts.Length != 4 || !parts.All(p => p.Length > 0 && p.All(char.IsDigit) && byte.TryParse(p, NumberStyles.None, CultureInfo.InvariantCulture, out _)))
                throw new FormatException("Not an IPv4 address: " + address);

            bytes = parts.Select(p => byte.Parse(p, NumberStyles.None, CultureInfo.InvariantCulture)).ToArray();
        }

        public byte[] ToByteArray()
        {
            return (byte[])bytes.Clone();
        }

        public override string ToString()
        {
            return string.Join(".", bytes);
        }
    }
}
