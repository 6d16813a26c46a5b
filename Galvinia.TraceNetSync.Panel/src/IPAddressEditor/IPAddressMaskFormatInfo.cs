/*
 * Adapts DevExpress date-time mask parsing to IP addresses: the base builds the normal element
 * list for the mask, then its day, 12-hour, minute and second elements are swapped for
 * IPAddressMaskFormatElement instances.
 */
using System.Globalization;
using DevExpress.Data.Mask;

namespace IPAddressEditor
{
    public class IPAddressMaskFormatInfo : DevExpress.Data.Mask.DateTimeMaskFormatInfo
    {
        public IPAddressMaskFormatInfo(string mask, DateTimeFormatInfo dateTimeFormatInfo)
            : base(mask, dateTimeFormatInfo)
        {
            // The replacements get indexes 1 to 4 in the order day, hour, minute, second; all
            // other elements stay as the base parsed them.
            for (int i = 0; i < base.Count; i++)
            {
                if (innerList[i] is DateTimeMaskFormatElement_d)
                    innerList[i] = new IPAddressMaskFormatElement("d", dateTimeFormatInfo, 1);

                if (innerList[i] is DateTimeMaskFormatElement_h12)
                    innerList[i] = new IPAddressMaskFormatElement("h", dateTimeFormatInfo, 2);

                if (innerList[i] is DateTimeMaskFormatElement_Min)
                    innerList[i] = new IPAddressMaskFormatElement("m", dateTimeFormatInfo, 3);

                if (innerList[i] is DateTimeMaskFormatElement_s)
                    innerList[i] = new IPAddressMaskFormatElement("s", dateTimeFormatInfo, 4);
            }
        }
    }
}
