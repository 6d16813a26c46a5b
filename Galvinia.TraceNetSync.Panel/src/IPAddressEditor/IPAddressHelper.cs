using System;

namespace IPAddressEditor
{
    public class IPAddressHelper
    {
        /// <summary>
        /// Packs each byte as three decimal digits into the tick count: bytes 192, 168, 1, 10 give
        /// 192168001010 ticks.
        /// </summary>
        public static DateTime ToDateTime(IPv4Addr ip)
        {
            byte[] ipByteArray = ip.ToByteArray();
            string dtFitString = "";
            for (int i = 0; i < ipByteArray.Length; i++)
            {
                dtFitString += string.Format("{0:d3}", ipByteArray[i]);
            }
            return new DateTime(long.Parse(dtFitString));
        }

        /// <summary>
        /// Ticks are left-padded to 12 digits and split into three-digit groups joined by dots.
        /// </summary>
        public static IPv4Addr ToIPAddress(DateTime dt)
        {
            if (dt.Ticks == 0)
                return new IPv4Addr("0.0.0.0");
            string ipAddress = "";
            string tempString = dt.Ticks.ToString();
            while (tempString.Length < 12)
            {
                tempString = "0" + tempString;
            }
            while (tempString != "")
            {
                ipAddress += $"{short.Parse(tempString.Substring(0, 3)).ToString()}.";
                tempString = tempString.Remove(0, 3);
            }

            ipAddress = ipAddress.Remove(ipAddress.Length - 1);

            return new IPv4Addr(ipAddress);
        }

        /// <summary>
        /// 255255255255 is the tick count four bytes of 255 produce.
        /// </summary>
        public static bool IsConvertible(DateTime dt)
        {
            if (dt.Ticks > 255255255255)
                return false;
            return true;
        }

    }
}
