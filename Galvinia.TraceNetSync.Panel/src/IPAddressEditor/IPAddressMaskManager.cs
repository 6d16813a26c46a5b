/*
 * Runs the DevExpress date-time mask engine over IP addresses, replacing the base format info with
 * the IP version and converting initial text into the tick form used by IPAddressHelper.
 */
using System.Globalization;
using DevExpress.Data.Mask;
using System;

namespace IPAddressEditor
{
    public class IPAddressMaskManager : DevExpress.Data.Mask.DateTimeMaskManagerCore
    {
        public IPAddressMaskManager(string mask, bool isOperatorMask, CultureInfo culture, bool allowNull)
            : base(mask, isOperatorMask, culture, allowNull)
        {
            fFormatInfo = new IPAddressMaskFormatInfo(mask, fInitialDateTimeFormatInfo);
        }

        public override void SetInitialEditText(string initialEditText)
        {
            KillCurrentElementEditor();
            // Zero ticks is the fallback for empty or unparsable text, and IPAddressHelper maps it
            // back to 0.0.0.0.
            DateTime? value = new DateTime(0);
            if (!string.IsNullOrEmpty(initialEditText))
            {
                try
                {
                    value = IPAddressHelper.ToDateTime(new IPv4Addr(initialEditText));
                }
                catch
                {
                }
            }
            SetInitialEditValue(value);
        }
    }
}
