using System;
using System.Globalization;
using DevExpress.Data.Mask;

namespace IPAddressEditor
{
    /// <summary>
    /// One of the four numbers of an IP address held in a DateTime (IPAddressHelper packs the
    /// bytes as three decimal digits each into the ticks): number 1 is the leftmost byte.
    /// </summary>
    public class IPAddressMaskFormatElement : DateTimeNumericRangeFormatElement
    {
        private readonly int number;

        public IPAddressMaskFormatElement(string mask, DateTimeFormatInfo dateTimeFormatInfo, int number)
            : base(mask)
        {
            this.number = number;
        }

        public override int GetValue(DateTime value)
        {
            long divisor = (long)Math.Pow(1000, 4 - number);
            return (int)(value.Ticks / divisor % 1000);
        }
    }
}
