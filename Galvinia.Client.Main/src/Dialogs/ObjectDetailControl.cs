using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
    /// <summary>
    /// Base of the detail panels of the user-defined library entities (heat sink, pipe type,
    /// process fluid, insulation type). The detail form hands it its data stores and error provider;
    /// the subclass shows DetailObject and locks its editors through ReadOnly.
    /// </summary>
    public abstract class ObjectDetailControl : XtraUserControl, IValidatingControl
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IReferenceDataStore ReferenceDataStore { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IProjectDataStore ProjectDataStore { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUDEDataStore UDEDataStore { get; set; }

        public DXErrorProvider ErrorProvider { get; set; }

        [Browsable(false)]
        public bool IsValid
        {
            get { return ErrorProvider == null || !ErrorProvider.HasErrors; }
        }

        protected abstract IUserDefinableEntity DetailObject { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public abstract bool ReadOnly { get; set; }

        public bool ValidateAll()
        {
            // Each bound editor is checked against its entity property's rule (a blank or
            // duplicate name, a value out of range), which sets or clears its error.
            foreach (IValidatedEditor editor in Controls.GetChildrenOfType<IValidatedEditor>())
            {
                if (editor.Validator == null)
                    editor.AssignValidator();
                editor.ValidateData(this);
            }
            return IsValid;
        }
    }
}
