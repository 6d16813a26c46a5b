/*
 * Builds the IP address editor's mask manager from the configured mask, falling back to the
 * current culture and an empty mask when either is unset.
 */
using System.Globalization;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Mask;

namespace IPAddressEditor
{
    public class IPAddressEditMaskProperties : TimeEditMaskProperties
    {
        public IPAddressEditMaskProperties()
        {
        }

        public virtual MaskManager CreatePatchedMaskManager()
        {
            CultureInfo culture = base.Culture != null ? base.Culture : CultureInfo.CurrentCulture;
            string mask = EditMask != null ? EditMask : string.Empty;

            return new IPAddressMaskManager(mask, false, culture, true);
        }
    }
}
