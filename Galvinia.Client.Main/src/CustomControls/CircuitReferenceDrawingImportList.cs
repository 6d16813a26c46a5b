/*
 * Shows the project's circuit reference drawings in a grid fed through a BindingSource, with one
 * button that imports drawings from an Excel workbook and one that opens a template filled from
 * the project. Project must be set before Rebind, Clear or either button is used, because each of
 * them reads Project.ProjectConfiguration. After an import, the binding source is pointed at a
 * fresh result of GetCircuitReferenceDrawings and the grid is refreshed. The availability flags
 * feed UpdateEnabled, and IsAvailable also switches the buttons and the grid while leaving the
 * control itself enabled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.ProjectSetupControls;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
    public partial class CircuitReferenceDrawingImportList : DomainHeatTraceUserControl, IValidatedEditor
    {
        public CircuitReferenceDrawingImportList()
        {
            InitializeComponent();
        }

        public void RebindComponent()
        {
            Rebind();
        }

        /// <summary>
        /// Empties the configuration's collection in place and then refreshes the grid; unlike the
        /// import path, the binding source is not reassigned here.
        /// </summary>
        public void Clear()
        {
            Project.ProjectConfiguration.CircuitReferenceDrawings.Clear();
            m_gcCircuitReferenceDrawing.RefreshDataSource();
        }

        /// <summary>
        /// Overrides the base Rebind, which is called when project data is refreshed, and replaces
        /// the binding source's data with whatever GetCircuitReferenceDrawings returns now.
        /// </summary>
        protected override void Rebind()
        {
            m_bindCircuitReferenceDrawing.DataSource = Project.ProjectConfiguration.GetCircuitReferenceDrawings();
        }

        public Galvinia.Common.DomainObjects.DataObjects.Project Project { get; set; }

        /// <summary>
        /// Opens a file dialog that starts in the user's report save location with the template
        /// name filled in and only .xlsx files listed; if the dialog is cancelled, nothing changes.
        /// </summary>
        private void m_sbImportCircuitReferenceDrawingList_Click(object sender, EventArgs e)
        {
            const String cRptName = @"DataImportTemplate.xlsx";
            using (var oOFD = new OpenFileDialog())
            {
                oOFD.InitialDirectory = MetadataItemsFactory.GetMetadataEditor().GetUserInformation().ReportFileDefaultSaveLocation;
                oOFD.FileName = cRptName;
                oOFD.Filter = @"Excel Files (*.xlsx)|*.xlsx";
                if (oOFD.ShowDialog() == DialogResult.OK)
                {
                    // The chosen workbook is imported into Project, and then Rebind and
                    // RefreshDataSource make the grid show the result.
                    var oDataImportTemplateCircuitReferenceDrawings = new DataImportTemplateCircuitReferenceDrawings(oOFD.FileName);
                    oDataImportTemplateCircuitReferenceDrawings.ImportCircuitReferenceDrawings(Project);
                    Rebind();
                    m_gcCircuitReferenceDrawing.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Copies the bundled workbook under Resources\Excel to a temp file and opens the populated
        /// template from that copy, so the file under Resources is never handed to
        /// OpenPopulatedTemplate.
        /// </summary>
        private void m_sbGetTemplate_Click(object sender, EventArgs e)
        {
            const string cXlsx = @"DataImportTemplate.xlsx";
            string cOriginalFileName = string.Format(@"Resources\Excel\{0}", cXlsx);
            string cTempPath = DataImportTemplateCircuitReferenceDrawings.CopyToTempFile(cXlsx, cOriginalFileName);
            var oDataImportTemplateCircuitReferenceDrawings = new DataImportTemplateCircuitReferenceDrawings(cTempPath);
            oDataImportTemplateCircuitReferenceDrawings.OpenPopulatedTemplate(Project, cTempPath);
        }

        /// <summary>
        /// Keeps Enabled true so that only the children follow areEnabled; for example, false
        /// disables both SimpleButtons and sets the grid's IsAvailable to false.
        /// </summary>
        private void UpdateChildrenEnabled(bool areEnabled)
        {
            // Do not disable the control itself
            Enabled = true;
            Controls.OfType<SimpleButton>().ForEach(btn => btn.Enabled = areEnabled);
            m_gcCircuitReferenceDrawing.IsAvailable = areEnabled;
        }

        /// <summary>
        /// Gives the control itself as the IValidatedEditor's editing control.
        /// </summary>
        [Browsable(false)]
        public Control Editor
        {
            get { return this; }
        }

        // This is not used in this form, but anyone can use it if they want to.
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator { get; set; }

        // This is not used in this form, but anyone can use it if they want to.
        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Func<ValidationResult> CustomValidator { get; set; }

        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get { return m_bIsAvailable; }
            // UpdateChildrenEnabled runs after UpdateEnabled and sets Enabled back to true, so the
            // control itself ends up enabled whatever UpdateEnabled decided.
            set
            {
                m_bIsAvailable = value;
                this.UpdateEnabled();
                UpdateChildrenEnabled(value);
            }
        }

        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get { return m_bIsControlAvailable; }
            set
            {
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        [Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            // Computed on every read by comparing the project owner's username with the current
            // user's.
            get
            {
                return Project.ProjectOwner.User.Username == ProjectContext.CurrentUser.Username;
            }
            set
            {
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }
    }
}
