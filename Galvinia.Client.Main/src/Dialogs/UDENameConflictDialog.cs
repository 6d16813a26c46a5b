using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.Dialogs
{
    /// <summary>
    /// This dialog is used to prompt for the name of a new User Defined Entity (as in the <see cref="IUserDefinableEntity"/> business object 
    /// interface).  It should be called when trying to update an <see cref="IUserDefinableEntity"/> instance(s) named X to a new 
    /// name when another UDE instance already exists with the same name.
    /// </summary>
    public class UDENameConflictDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This method displays the <see cref="UDENameConflictDialog"/> modal dialog.  After OK is pressed, it automatically renames all user defined entity instances within the specified list of instances that has the specified 
        /// <paramref name="conflictingName"/> to the name entered by the user.
        /// </summary>
        /// <param name="allNewUDEs">A collection of all new User Defined Entities (as in the <see cref="IUserDefinableEntity"/> business
        /// object interface) being renamed.  
        /// This is to be used for validating the new name entered
        /// via the <see cref="UDENameConflictDialog.NewUDEName"/> property.</param>
        /// <param name="conflictingName">The name of the UDE that already exists (i.e. the name that has a conflict).</param>
        public static Boolean PromptForNewUDEName(ICollection<IUserDefinableEntity> allNewUDEs, String conflictingName)
        {
            bool isWaitCursor = Application.UseWaitCursor;
            // Distinct removes repeated names, so when several new items share the conflicting
            // name it is listed only once. The list includes conflictingName itself, which means
            // entering that name again is rejected.
            var allNewNames = allNewUDEs.Select(ude => ude.Name).Distinct().ToList();
            // Capture the matching items before the dialog opens. Once the first one is renamed
            // its Name no longer equals conflictingName, so filtering after OK would miss the
            // items that have already been renamed.
            var matchingUDEs = allNewUDEs.Where(ude => ude.Name == conflictingName).ToList();
            using (var promptDialog = new UDENameConflictDialog(conflictingName, allNewNames))
            {
                // Turn the wait cursor off while the modal prompt is up so the user can see it
                // accepts input. The caller's setting is saved above and restored right after
                // ShowDialog returns.
                Application.UseWaitCursor = false;
                var result = promptDialog.ShowDialog();
                Application.UseWaitCursor = isWaitCursor;
                // Let pending paint and input messages run so the closed dialog's area is redrawn
                // before the caller continues with more work.
                Application.DoEvents();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Every matching item gets the same entered name, so items that shared the
                    // conflicting name still share a name after the rename.
                    foreach (var ude in matchingUDEs)
                    {
                        ude.Name = promptDialog.NewUDEName;
                    }
                    return true;
                }
                else
                {
                    // On Cancel or any result other than OK, no item is changed.
                    return false;
                }
            }
        }

        /// <summary>
        /// Same steps as PromptForNewUDEName: validate against all new names, then rename every
        /// item named conflictingName on OK.
        /// </summary>
        public static Boolean PromptForNewDomainUDEName(ICollection<IUserDefinableEntity> allNewUDEs, String conflictingName)
        {
            bool isWaitCursor = Application.UseWaitCursor;
            var allNewNames = allNewUDEs.Select(ude => ude.Name).Distinct().ToList();
            var matchingUDEs = allNewUDEs.Where(ude => ude.Name == conflictingName).ToList();
            using (var promptDialog = new UDENameConflictDialog(conflictingName, allNewNames))
            {
                Application.UseWaitCursor = false;
                var result = promptDialog.ShowDialog();
                Application.UseWaitCursor = isWaitCursor;
                Application.DoEvents();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (var ude in matchingUDEs)
                    {
                        ude.Name = promptDialog.NewUDEName;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Contains the name of the new User Defined Entity (as in the <see cref="IUserDefinableEntity"/> business object) as entered
        /// by the user.  This property should be checked only when the dialog returns <see cref="System.Windows.Forms.DialogResult.OK"/>.
        /// </summary>
        public String NewUDEName { get { return m_txtNewName.Text; } }

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        /// <param name="conflictingUDEName">The name of the UDE that already exists (i.e. the name that has a conflict).</param>
        /// <param name="allNewUDENames">All new UDE names of the <see cref="IUserDefinableEntity"/>'s being renamed.  This is to be used 
        /// for validating the new name entered via the <see cref="UDENameConflictDialog.NewUDEName"/> property.</param>
        public UDENameConflictDialog(String conflictingUDEName, ICollection<String> allNewUDENames)
        {
            // Initialize the component's form fields
            InitializeComponent();
            // Set the display text for the conflicting UDE name label
            m_lblUDEConflict.Text = String.Format(m_lblUDEConflict.Text, conflictingUDEName);
            // Set up the validation rule for the new name text box
            var uniqueNameRule = new ConditionValidationRule("UniqueName", ConditionOperator.NotAnyOf, allNewUDENames);
            // A Critical error keeps the control in GetInvalidControls, and that is what stops the
            // Save handler from closing the dialog.
            uniqueNameRule.ErrorType = ErrorType.Critical;
            uniqueNameRule.ErrorText = ExternalMessages.UI_ValueMustBeUnique;
            // The rule is compared only against the names passed in, so it checks for uniqueness
            // among the new items and not among items that already exist elsewhere.
            m_dxValidationProvider.SetValidationRule(m_txtNewName, uniqueNameRule);
        }

        #region Event Handlers

        private void m_btnSave_Click(object sender, EventArgs e)
        {
            // Validate the dialog
            m_dxValidationProvider.Validate();
            // The dialog closes with OK only if every rule passes. Otherwise it stays open with
            // the error shown, and NewUDEName should not be read.
            if (!m_dxValidationProvider.GetInvalidControls().Any())
            {
                // Setting DialogResult is what lets ShowDialog in the static helpers return OK,
                // which they then check before renaming.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }

        }

        #endregion Event Handlers

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent did not run to the point of creating it.
            // It owns the validation provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UDENameConflictDialog));
            this.m_lcUDENameConflict = new DevExpress.XtraLayout.LayoutControl();
            this.m_lblRequestNewName = new DevExpress.XtraEditors.LabelControl();
            this.m_btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.m_txtNewName = new Galvinia.Client.Main.CustomControls.CompuTraceTextEdit();
            this.m_lblUDEConflict = new DevExpress.XtraEditors.LabelControl();
            this.m_lcgUDEName = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciUDEConflictLbl = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciNewName = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciEnterNameLbl = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_esItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcUDENameConflict)).BeginInit();
            this.m_lcUDENameConflict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgUDEName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUDEConflictLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEnterNameLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcUDENameConflict
            // 
            this.m_lcUDENameConflict.Controls.Add(this.m_lblRequestNewName);
            this.m_lcUDENameConflict.Controls.Add(this.m_btnSave);
            this.m_lcUDENameConflict.Controls.Add(this.m_txtNewName);
            this.m_lcUDENameConflict.Controls.Add(this.m_lblUDEConflict);
            resources.ApplyResources(this.m_lcUDENameConflict, "m_lcUDENameConflict");
            this.m_lcUDENameConflict.Name = "m_lcUDENameConflict";
            this.m_lcUDENameConflict.Root = this.m_lcgUDEName;
            // 
            // m_lblRequestNewName
            // 
            resources.ApplyResources(this.m_lblRequestNewName, "m_lblRequestNewName");
            this.m_lblRequestNewName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblRequestNewName.Appearance.Font")));
            this.m_lblRequestNewName.Name = "m_lblRequestNewName";
            this.m_lblRequestNewName.StyleController = this.m_lcUDENameConflict;
            // 
            // m_btnSave
            // 
            resources.ApplyResources(this.m_btnSave, "m_btnSave");
            this.m_btnSave.Name = "m_btnSave";
            this.m_btnSave.StyleController = this.m_lcUDENameConflict;
            this.m_btnSave.Click += new System.EventHandler(this.m_btnSave_Click);
            // 
            // m_txtNewName
            // 
            resources.ApplyResources(this.m_txtNewName, "m_txtNewName");
            this.m_txtNewName.Name = "m_txtNewName";
            this.m_txtNewName.StyleController = this.m_lcUDENameConflict;
            // 
            // m_lblUDEConflict
            // 
            resources.ApplyResources(this.m_lblUDEConflict, "m_lblUDEConflict");
            this.m_lblUDEConflict.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblUDEConflict.Appearance.Font")));
            this.m_lblUDEConflict.Name = "m_lblUDEConflict";
            this.m_lblUDEConflict.ShowLineShadow = false;
            this.m_lblUDEConflict.StyleController = this.m_lcUDENameConflict;
            // 
            // m_lcgUDEName
            // 
            resources.ApplyResources(this.m_lcgUDEName, "m_lcgUDEName");
            this.m_lcgUDEName.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgUDEName.GroupBordersVisible = false;
            this.m_lcgUDEName.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciUDEConflictLbl,
            this.m_lciNewName,
            this.m_lciSave,
            this.m_lciEnterNameLbl,
            this.m_esItem});
            this.m_lcgUDEName.Location = new System.Drawing.Point(0, 0);
            this.m_lcgUDEName.Name = "m_lcgUDEName";
            this.m_lcgUDEName.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgUDEName.Size = new System.Drawing.Size(477, 122);
            this.m_lcgUDEName.TextVisible = false;
            // 
            // m_lciUDEConflictLbl
            // 
            this.m_lciUDEConflictLbl.Control = this.m_lblUDEConflict;
            resources.ApplyResources(this.m_lciUDEConflictLbl, "m_lciUDEConflictLbl");
            this.m_lciUDEConflictLbl.Location = new System.Drawing.Point(0, 0);
            this.m_lciUDEConflictLbl.Name = "m_lciUDEConflictLbl";
            this.m_lciUDEConflictLbl.Size = new System.Drawing.Size(477, 23);
            this.m_lciUDEConflictLbl.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciUDEConflictLbl.TextToControlDistance = 0;
            this.m_lciUDEConflictLbl.TextVisible = false;
            // 
            // m_lciNewName
            // 
            this.m_lciNewName.Control = this.m_txtNewName;
            resources.ApplyResources(this.m_lciNewName, "m_lciNewName");
            this.m_lciNewName.Location = new System.Drawing.Point(0, 46);
            this.m_lciNewName.Name = "m_lciNewName";
            this.m_lciNewName.Size = new System.Drawing.Size(477, 30);
            this.m_lciNewName.TextSize = new System.Drawing.Size(88, 13);
            this.m_lciNewName.TextToControlDistance = 5;
            // 
            // m_lciSave
            // 
            this.m_lciSave.Control = this.m_btnSave;
            resources.ApplyResources(this.m_lciSave, "m_lciSave");
            this.m_lciSave.Location = new System.Drawing.Point(267, 76);
            this.m_lciSave.Name = "m_lciSave";
            this.m_lciSave.Size = new System.Drawing.Size(210, 46);
            this.m_lciSave.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciSave.TextToControlDistance = 0;
            this.m_lciSave.TextVisible = false;
            // 
            // m_lciEnterNameLbl
            // 
            this.m_lciEnterNameLbl.Control = this.m_lblRequestNewName;
            resources.ApplyResources(this.m_lciEnterNameLbl, "m_lciEnterNameLbl");
            this.m_lciEnterNameLbl.Location = new System.Drawing.Point(0, 23);
            this.m_lciEnterNameLbl.Name = "m_lciEnterNameLbl";
            this.m_lciEnterNameLbl.Size = new System.Drawing.Size(477, 23);
            this.m_lciEnterNameLbl.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciEnterNameLbl.TextToControlDistance = 0;
            this.m_lciEnterNameLbl.TextVisible = false;
            // 
            // m_esItem
            // 
            this.m_esItem.AllowHotTrack = false;
            resources.ApplyResources(this.m_esItem, "m_esItem");
            this.m_esItem.Location = new System.Drawing.Point(0, 76);
            this.m_esItem.Name = "m_esItem";
            this.m_esItem.Size = new System.Drawing.Size(267, 46);
            this.m_esItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UDENameConflictDialog
            // 
            this.AcceptButton = this.m_btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcUDENameConflict);
            this.Name = "UDENameConflictDialog";
            ((System.ComponentModel.ISupportInitialize)(this.m_lcUDENameConflict)).EndInit();
            this.m_lcUDENameConflict.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNewName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgUDEName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciUDEConflictLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNewName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciEnterNameLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxValidationProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl m_lcUDENameConflict;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgUDEName;
        private DevExpress.XtraEditors.LabelControl m_lblUDEConflict;
        private DevExpress.XtraLayout.LayoutControlItem m_lciUDEConflictLbl;
        private DevExpress.XtraEditors.LabelControl m_lblRequestNewName;
        private CustomControls.CompuTraceTextEdit m_txtNewName;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNewName;
        private DevExpress.XtraEditors.SimpleButton m_btnSave;
        private DevExpress.XtraLayout.LayoutControlItem m_lciSave;
        private DevExpress.XtraLayout.LayoutControlItem m_lciEnterNameLbl;
        private DevExpress.XtraLayout.EmptySpaceItem m_esItem;
        private DXValidationProvider m_dxValidationProvider;
    }
}
