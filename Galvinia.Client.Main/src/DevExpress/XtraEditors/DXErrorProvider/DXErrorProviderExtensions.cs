/*
 * Shows a validation result on a control through an error provider. A valid result clears the
 * error. The method returns true when an error was set, meaning the result is invalid.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Common.BizLib.EntityValidation;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public static class DXErrorProviderExtensions
    {
        public static bool SetError(this DXErrorProvider errorProvider, Control control, ValidationResult result)
        {
            errorProvider.SetError(control, result.IsValid ? string.Empty : result.ErrorMessage);
            return !result.IsValid;
        }
    }
}
