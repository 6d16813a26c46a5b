using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace IPAddressEditor
{
    /// <summary>
    /// Settings of the IP address editor: the value is a DateTime carrying the address (see
    /// IPAddressHelper); its text is made and read through the IP mask ("d.h.m.s").
    /// </summary>
    public class RepositoryItemIPAddressEdit : RepositoryItemButtonEdit
    {
        private readonly IPAddressEditMaskProperties mask = new IPAddressEditMaskProperties();

        public RepositoryItemIPAddressEdit()
        {
            mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "IPAddressEdit";

        public override MaskProperties Mask => mask;

        public override string GetDisplayText(DevExpress.Utils.FormatInfo format, object editValue)
        {
            if (!(editValue is DateTime value))
                return base.GetDisplayText(format, editValue);

            var manager = mask.CreatePatchedMaskManager();
            manager.SetInitialEditValue(value);
            return manager.GetCurrentEditText();
        }

        /// <summary>
        /// Text that is not an address gives 0.0.0.0.
        /// </summary>
        public override object ParseValue(object value)
        {
            if (!(value is string text))
                return value;

            var manager = mask.CreatePatchedMaskManager();
            manager.SetInitialEditText(text);
            return manager.GetCurrentEditValue();
        }
    }

    /// <summary>
    /// A text editor for an IPv4 address, shown as "192.168.1.10".
    /// </summary>
    public class IPAddressEdit : ButtonEdit
    {
        /// <summary>The editor validates itself when its text box loses the focus (OnEditorLeave), so the focus
        /// change doesn't validate it again: a refusal there held the focus, which Mono's WinForms left as the
        /// active control of the UserControl it moved to, and the next Tab or click threw.</summary>
        public IPAddressEdit() { CausesValidation = false; }

        public override string EditorTypeName => "IPAddressEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemIPAddressEdit Properties => (RepositoryItemIPAddressEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemIPAddressEdit();

        protected override string FormatEditValue(object value) => Properties.GetDisplayText(value);

        private bool refused;

        /// <summary>Text that the validation refuses stays as typed, also when the focus comes back, for the user to correct.</summary>
        protected override void OnEditorLeave(EventArgs e)
        {
            refused = IsModified && !DoValidate();
            if (!refused)
                base.OnEditorLeave(e);
        }

        protected override void OnEditorEnter(EventArgs e)
        {
            if (!refused)
                base.OnEditorEnter(e);
            refused = false;
        }

        public string IPAddress
        {
            get { return EditValue is DateTime value ? IPAddressHelper.ToIPAddress(value).ToString() : "0.0.0.0"; }
            set { EditValue = Properties.ParseValue(value ?? string.Empty); }
        }
    }
}
