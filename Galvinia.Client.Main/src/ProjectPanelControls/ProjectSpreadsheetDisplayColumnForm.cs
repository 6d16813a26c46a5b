/*
 * Lets the user choose which project spreadsheet columns are visible, using three checked lists
 * for the circuit, connection and segment column groups, each paired with a check-all box. The
 * constructor builds the controls and fills the lists from ProjectSpreadsheet.GetColumnVisibility.
 * OK reads those settings again, copies each item's check state onto the column whose Title equals
 * the item, passes the list to ProjectSpreadsheet.SetColumnVisibility and closes; Cancel closes
 * without storing anything. A check-all box and its list update each other, so each handler
 * detaches the opposite handler while it writes, so that one change does not fire the other and
 * loop back. The per-item handler runs before CheckedItems includes the change, so it adds one to
 * the checked count: with 4 items and 3 checked, checking the fourth gives 3 + 1 = 4 and sets
 * check-all, while unchecking any item clears check-all.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.ProjectPanelControls
{
    /// <summary>
    /// Provides methods and properties for the project spreadsheet column display dialog.
    /// </summary>
    public class ProjectSpreadsheetDisplayColumnForm : Form
    {
        #region Fields
        /// <summary>
        /// Container that Dispose releases when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Each checked list holds plain column title strings, and OK uses each item's text to find
        /// its column by Title.
        /// </summary>
        private System.Windows.Forms.CheckedListBox chkList_mCircuitCheckList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox chkList_mSegmentCheckList;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox chkList_mConnectionCheckList;
        /// <summary>
        /// Buttons from the MindFusion UI library; InitializeComponent wires their Click events to
        /// the OK and Cancel handlers.
        /// </summary>
        private MindFusion.UI.WinForms.Button btn_mOKbtn;
        private MindFusion.UI.WinForms.Button btn_mCancelBtn;
        /// <summary>
        /// Check-all boxes; the handler of each one checks or unchecks every item in the list in
        /// the same group box.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_mCircuitCheckAll;
        private System.Windows.Forms.CheckBox chk_mSegmentCheckAll;
        private System.Windows.Forms.CheckBox chk_mConnectionCheckAll;
        #endregion //Fields

        #region Constructors
        /// <summary>
        /// InitializeComponent must run first, because LoadCheckLists adds items to the lists and
        /// attaches handlers to controls that it creates.
        /// </summary>
        public ProjectSpreadsheetDisplayColumnForm()
        {
            // Creates the controls and also attaches all six check handlers, which LoadCheckLists
            // then detaches during loading.
            InitializeComponent();
            // Fills the lists with the stored visibility before the dialog is shown.
            LoadCheckLists();
        }
        #endregion //Constructors

        #region Methods

        #region private

        /// <summary>
        /// Load checkbox lists data and create list item delegates
        /// </summary>
        private void LoadCheckLists()
        {
            // Snapshot of the stored column settings; its Grouping values decide which list each
            // column goes into, and it is read only here.
            var currentColumns = ProjectSpreadsheet.GetColumnVisibility().ToList();   
            //--------------------------------------------------------
            // Temporarily Remove check delegates for all list and all checkbox
            //--------------------------------------------------------
            chkList_mCircuitCheckList.ItemCheck         -= new ItemCheckEventHandler(chkList_mCircuitCheckList_ItemCheck);
            // Removing a handler through a new delegate instance works because delegates compare
            // equal by target and method; removing a handler that is not attached does nothing.
            chkList_mConnectionCheckList.ItemCheck      -= new ItemCheckEventHandler(chkList_mConnectionCheckList_ItemCheck);
            chkList_mSegmentCheckList.ItemCheck         -= new ItemCheckEventHandler(chkList_mSegmentCheckList_ItemCheck);
            // Detaching the check-all handlers matters most here: otherwise, setting each
            // check-all box below would run its handler, which sets every item in that list to the
            // box's state and overwrites the saved per-item visibility.
            chk_mCircuitCheckAll.CheckedChanged         -= new EventHandler(chk_mCircuitCheckAll_CheckedChanged);
            chk_mConnectionCheckAll.CheckedChanged      -= new EventHandler(chk_mConnectionCheckAll_CheckedChanged);
            chk_mSegmentCheckAll.CheckedChanged         -= new EventHandler(chk_mSegmentCheckAll_CheckedChanged);
            //--------------------------------------------------------
            // Circuit Grouping Group - Checkbox Option List
            //--------------------------------------------------------
            foreach (var column in currentColumns.Where(c => c.Grouping == ColumnGroup.Circuit))
            {
                // The second argument sets the item's initial check state from the stored
                // IsVisible flag.
                chkList_mCircuitCheckList.Items.Add(column.Title, column.IsVisible);
            }
            // Check-all is set only when the list is not empty and every item is checked: 3 of 3
            // gives true, 2 of 3 gives false, and an empty list gives false.
            chk_mCircuitCheckAll.Checked = (chkList_mCircuitCheckList.CheckedItems.Count > 0 && chkList_mCircuitCheckList.CheckedItems.Count == chkList_mCircuitCheckList.Items.Count);
            //--------------------------------------------------------
            // Connection Grouping Group - Checkbox Option List
            //--------------------------------------------------------
            foreach (var column in currentColumns.Where(c => c.Grouping == ColumnGroup.Connection))
            {
                // Connection columns are added in the order they appear in the settings list.
                chkList_mConnectionCheckList.Items.Add(column.Title, column.IsVisible);
                // This runs after each add, so only the value computed after the last item
                // remains; with no connection columns it is never assigned and keeps its designer
                // state.
                chk_mConnectionCheckAll.Checked = (chkList_mConnectionCheckList.CheckedItems.Count > 0 && chkList_mConnectionCheckList.CheckedItems.Count == chkList_mConnectionCheckList.Items.Count);
            }
            //--------------------------------------------------------
            // Segment Grouping Group - Checkbox Option List
            //--------------------------------------------------------
            foreach (var column in currentColumns.Where(c => c.Grouping == ColumnGroup.Segment))
            {
                // Segment columns follow the same pattern, with the stored visibility as the
                // initial check state.
                chkList_mSegmentCheckList.Items.Add(column.Title, column.IsVisible);
                // As with connections, the value after the last add wins, and an empty segment
                // group leaves the box untouched.
                chk_mSegmentCheckAll.Checked = (chkList_mSegmentCheckList.CheckedItems.Count > 0 && chkList_mSegmentCheckList.CheckedItems.Count == chkList_mSegmentCheckList.Items.Count);
            }
            //--------------------------------------------------------
            // Reassign check delegates for all list and all checkbox
            //--------------------------------------------------------
            chkList_mCircuitCheckList.ItemCheck += new ItemCheckEventHandler(chkList_mCircuitCheckList_ItemCheck);
            // Handlers are reattached only after every list and box holds its loaded state, so
            // from here on only user clicks drive the synchronisation.
            chkList_mConnectionCheckList.ItemCheck += new ItemCheckEventHandler(chkList_mConnectionCheckList_ItemCheck);
            chkList_mSegmentCheckList.ItemCheck += new ItemCheckEventHandler(chkList_mSegmentCheckList_ItemCheck);
            // Reattaching the check-all handlers restores the link where toggling the box sets
            // every item in its list.
            chk_mCircuitCheckAll.CheckedChanged += new EventHandler(chk_mCircuitCheckAll_CheckedChanged);
            chk_mConnectionCheckAll.CheckedChanged += new EventHandler(chk_mConnectionCheckAll_CheckedChanged);
            chk_mSegmentCheckAll.CheckedChanged += new EventHandler(chk_mSegmentCheckAll_CheckedChanged);
        }
        #endregion //private

        #region UI Event Handlers

        /// <summary>
        /// Handle All group Check toggle event
        /// </summary>
        private void chk_mCircuitCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Temporarily remove ItemCheckAll delegate to prevent unwanted event recursion
            chkList_mCircuitCheckList.ItemCheck -= new ItemCheckEventHandler(chkList_mCircuitCheckList_ItemCheck);
            //------------
            // Check/Uncheck all items
            //------------
            for (int i = 0; i < chkList_mCircuitCheckList.Items.Count; i++)
                chkList_mCircuitCheckList.SetItemChecked(i, chk_mCircuitCheckAll.Checked);
            // Re-Add ItemCheckAll delegate 
            chkList_mCircuitCheckList.ItemCheck += new ItemCheckEventHandler(chkList_mCircuitCheckList_ItemCheck);
        }

        /// <summary>
        /// Handle All group Check toggle event
        /// </summary>
        private void chk_mConnectionCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Temporarily remove ItemCheckAll delegate to prevent unwanted event recursion
            chkList_mConnectionCheckList.ItemCheck -= new ItemCheckEventHandler(chkList_mConnectionCheckList_ItemCheck);
            //------------
            // Check/Uncheck all items
            //------------
            for (int i = 0; i < chkList_mConnectionCheckList.Items.Count; i++)
                chkList_mConnectionCheckList.SetItemChecked(i, chk_mConnectionCheckAll.Checked);
            // Re-Add ItemCheckAll delegate 
            chkList_mConnectionCheckList.ItemCheck += new ItemCheckEventHandler(chkList_mConnectionCheckList_ItemCheck);
        }

        /// <summary>
        /// Handle All group Check toggle event
        /// </summary>
        private void chk_mSegmentCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            //------------
            // Temporarily remove ItemCheckAll delegate to prevent unwanted event recursion
            //------------
            chkList_mSegmentCheckList.ItemCheck -= new ItemCheckEventHandler(chkList_mSegmentCheckList_ItemCheck);
            //------------
            // Check/Uncheck all items
            //------------
            for (int i = 0; i < chkList_mSegmentCheckList.Items.Count; i++)
                chkList_mSegmentCheckList.SetItemChecked(i, chk_mSegmentCheckAll.Checked);
            //------------
            // Re-Add ItemCheckAll delegate 
            //------------
            chkList_mSegmentCheckList.ItemCheck += new ItemCheckEventHandler(chkList_mSegmentCheckList_ItemCheck);
        }

        /// <summary>
        /// Cancel button press e event
        /// </summary>
        private void btn_mCancelBtn_Click(object sender, EventArgs e)
        {
            // Close this dialog
            Close();
        }

        /// <summary>
        /// OK button press e event
        /// </summary>
        private void btn_mOKbtn_Click(object sender, EventArgs e)
        {
            // Visibility is read again rather than reusing the snapshot from loading, and the
            // items' check states are written onto this fresh list.
            var columns = ProjectSpreadsheet.GetColumnVisibility().ToList();
            //------------
            // Set column visibility based on list check state
            //------------
            foreach (var oItem in chkList_mCircuitCheckList.Items)
            {
                // Each item must match a column title in the fresh list, because FirstOrDefault's
                // result is used directly. IndexOf returns the first equal item, so titles within
                // one list are expected to be unique.
                columns.FirstOrDefault(c => c.Title.Equals(oItem)).IsVisible = chkList_mCircuitCheckList.GetItemChecked(chkList_mCircuitCheckList.Items.IndexOf(oItem));
            }
            // Connection items are written back the same way, by title match and check state.
            foreach (var oItem in chkList_mConnectionCheckList.Items)
            {
                // The same title lookup and check state copy, applied to the connection list.
                columns.FirstOrDefault(c => c.Title.Equals(oItem)).IsVisible = chkList_mConnectionCheckList.GetItemChecked(chkList_mConnectionCheckList.Items.IndexOf(oItem));
            }
            // Segment items are written back last; the order does not matter because each list
            // updates its own columns.
            foreach (var oItem in chkList_mSegmentCheckList.Items)
            {
                // The same title lookup and check state copy, applied to the segment list.
                columns.FirstOrDefault(c => c.Title.Equals(oItem)).IsVisible = chkList_mSegmentCheckList.GetItemChecked(chkList_mSegmentCheckList.Items.IndexOf(oItem));
            }
            //------------
            // Store column visibility selections so that they are remembered
            //------------
            ProjectSpreadsheet.SetColumnVisibility(columns);
            //------------
            // Close this dialog
            //------------
            Close();
        }

        /// <summary>
        /// Weather each checkbox is checked or unchecked event
        /// </summary>
        private void chkList_mCircuitCheckList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Temporarily remove check all delegate to prevent unwanted event recursion
            chk_mCircuitCheckAll.CheckedChanged -= new EventHandler(chk_mCircuitCheckAll_CheckedChanged);
            //------------
            // if item being checked is true 
            // and all other items in list are also checked
            // set all checkbox true
            // else set false
            //------------
            chk_mCircuitCheckAll.Checked = (e.NewValue == CheckState.Checked && ((chkList_mCircuitCheckList.CheckedItems.Count + 1) == chkList_mCircuitCheckList.Items.Count));
            // Re-Add check all delegate 
            chk_mCircuitCheckAll.CheckedChanged += new EventHandler(chk_mCircuitCheckAll_CheckedChanged);
        }

        /// <summary>
        /// Weather each checkbox is checked or unchecked event
        /// </summary>
        private void chkList_mConnectionCheckList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Temporarily remove check all delegate to prevent unwanted event recursion
            chk_mConnectionCheckAll.CheckedChanged -= new EventHandler(chk_mConnectionCheckAll_CheckedChanged);
            //------------
            // if item being checked is true 
            // and all other items in list are also checked
            // set all checkbox true
            // else set false
            //------------
            chk_mConnectionCheckAll.Checked = (e.NewValue == CheckState.Checked && ((chkList_mConnectionCheckList.CheckedItems.Count + 1) == chkList_mConnectionCheckList.Items.Count));
            // Re-Add check all delegate 
            chk_mConnectionCheckAll.CheckedChanged += new EventHandler(chk_mConnectionCheckAll_CheckedChanged);
        }
        /// <summary>
        /// Weather each checkbox is checked or unchecked event
        /// </summary>
        private void chkList_mSegmentCheckList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Temporarily remove check all delegate to prevent unwanted event recursion
            chk_mSegmentCheckAll.CheckedChanged -= new EventHandler(chk_mSegmentCheckAll_CheckedChanged);
            //------------
            // if item being checked is true 
            // and all other items in list are also checked
            // set all checkbox true
            // else set false
            //------------
            chk_mSegmentCheckAll.Checked = (e.NewValue == CheckState.Checked && ((chkList_mSegmentCheckList.CheckedItems.Count + 1) == chkList_mSegmentCheckList.Items.Count));
            // Re-Add check all delegate 
            chk_mSegmentCheckAll.CheckedChanged += new EventHandler(chk_mSegmentCheckAll_CheckedChanged);
        }

        #endregion UI Event Handlers

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer with disposing false.
            if (disposing && (components != null))
            {
                // Releases components registered in the container.
                components.Dispose();
            }
            // The base Form disposes its child controls and window handle, whether or not
            // components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Create and lay out the dialog controls
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSpreadsheetDisplayColumnForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_mCircuitCheckAll = new System.Windows.Forms.CheckBox();
            this.chkList_mCircuitCheckList = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_mSegmentCheckAll = new System.Windows.Forms.CheckBox();
            this.chkList_mSegmentCheckList = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chk_mConnectionCheckAll = new System.Windows.Forms.CheckBox();
            this.chkList_mConnectionCheckList = new System.Windows.Forms.CheckedListBox();
            this.btn_mOKbtn = new MindFusion.UI.WinForms.Button();
            this.btn_mCancelBtn = new MindFusion.UI.WinForms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chk_mCircuitCheckAll);
            this.groupBox1.Controls.Add(this.chkList_mCircuitCheckList);
            this.groupBox1.Location = new System.Drawing.Point(12, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 203);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chk_mCircuitCheckAll
            // 
            resources.ApplyResources(this.chk_mCircuitCheckAll, "chk_mCircuitCheckAll");
            this.chk_mCircuitCheckAll.AutoSize = true;
            this.chk_mCircuitCheckAll.Location = new System.Drawing.Point(16, 27);
            this.chk_mCircuitCheckAll.Name = "chk_mCircuitCheckAll";
            this.chk_mCircuitCheckAll.Size = new System.Drawing.Size(88, 21);
            this.chk_mCircuitCheckAll.TabIndex = 1;
            this.chk_mCircuitCheckAll.UseVisualStyleBackColor = true;
            this.chk_mCircuitCheckAll.CheckedChanged += new System.EventHandler(this.chk_mCircuitCheckAll_CheckedChanged);
            // 
            // chkList_mCircuitCheckList
            // 
            resources.ApplyResources(this.chkList_mCircuitCheckList, "chkList_mCircuitCheckList");
            this.chkList_mCircuitCheckList.CheckOnClick = true;
            this.chkList_mCircuitCheckList.FormattingEnabled = true;
            this.chkList_mCircuitCheckList.Location = new System.Drawing.Point(14, 54);
            this.chkList_mCircuitCheckList.Name = "chkList_mCircuitCheckList";
            this.chkList_mCircuitCheckList.Size = new System.Drawing.Size(212, 123);
            this.chkList_mCircuitCheckList.TabIndex = 0;
            this.chkList_mCircuitCheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkList_mCircuitCheckList_ItemCheck);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.chk_mSegmentCheckAll);
            this.groupBox2.Controls.Add(this.chkList_mSegmentCheckList);
            this.groupBox2.Location = new System.Drawing.Point(12, 263);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(248, 218);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // chk_mSegmentCheckAll
            // 
            resources.ApplyResources(this.chk_mSegmentCheckAll, "chk_mSegmentCheckAll");
            this.chk_mSegmentCheckAll.AutoSize = true;
            this.chk_mSegmentCheckAll.Location = new System.Drawing.Point(8, 27);
            this.chk_mSegmentCheckAll.Name = "chk_mSegmentCheckAll";
            this.chk_mSegmentCheckAll.Size = new System.Drawing.Size(88, 21);
            this.chk_mSegmentCheckAll.TabIndex = 2;
            this.chk_mSegmentCheckAll.UseVisualStyleBackColor = true;
            this.chk_mSegmentCheckAll.CheckedChanged += new System.EventHandler(this.chk_mSegmentCheckAll_CheckedChanged);
            // 
            // chkList_mSegmentCheckList
            // 
            resources.ApplyResources(this.chkList_mSegmentCheckList, "chkList_mSegmentCheckList");
            this.chkList_mSegmentCheckList.CheckOnClick = true;
            this.chkList_mSegmentCheckList.FormattingEnabled = true;
            this.chkList_mSegmentCheckList.Location = new System.Drawing.Point(6, 54);
            this.chkList_mSegmentCheckList.Name = "chkList_mSegmentCheckList";
            this.chkList_mSegmentCheckList.Size = new System.Drawing.Size(220, 140);
            this.chkList_mSegmentCheckList.TabIndex = 1;
            this.chkList_mSegmentCheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkList_mSegmentCheckList_ItemCheck);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.chk_mConnectionCheckAll);
            this.groupBox3.Controls.Add(this.chkList_mConnectionCheckList);
            this.groupBox3.Location = new System.Drawing.Point(287, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(262, 203);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // chk_mConnectionCheckAll
            // 
            resources.ApplyResources(this.chk_mConnectionCheckAll, "chk_mConnectionCheckAll");
            this.chk_mConnectionCheckAll.AutoSize = true;
            this.chk_mConnectionCheckAll.Location = new System.Drawing.Point(8, 27);
            this.chk_mConnectionCheckAll.Name = "chk_mConnectionCheckAll";
            this.chk_mConnectionCheckAll.Size = new System.Drawing.Size(88, 21);
            this.chk_mConnectionCheckAll.TabIndex = 2;
            this.chk_mConnectionCheckAll.UseVisualStyleBackColor = true;
            this.chk_mConnectionCheckAll.CheckedChanged += new System.EventHandler(this.chk_mConnectionCheckAll_CheckedChanged);
            // 
            // chkList_mConnectionCheckList
            // 
            resources.ApplyResources(this.chkList_mConnectionCheckList, "chkList_mConnectionCheckList");
            this.chkList_mConnectionCheckList.CheckOnClick = true;
            this.chkList_mConnectionCheckList.FormattingEnabled = true;
            this.chkList_mConnectionCheckList.Location = new System.Drawing.Point(6, 54);
            this.chkList_mConnectionCheckList.Name = "chkList_mConnectionCheckList";
            this.chkList_mConnectionCheckList.Size = new System.Drawing.Size(250, 123);
            this.chkList_mConnectionCheckList.TabIndex = 0;
            this.chkList_mConnectionCheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkList_mConnectionCheckList_ItemCheck);
            // 
            // btn_mOKbtn
            // 
            resources.ApplyResources(this.btn_mOKbtn, "btn_mOKbtn");
            this.btn_mOKbtn.BackgroundBrush = new MindFusion.Drawing.SolidBrush("#FFF0F0F0");
            this.btn_mOKbtn.BackgroundBrushDisabled = new MindFusion.Drawing.SolidBrush("#FFDEDEDE");
            this.btn_mOKbtn.BackgroundBrushDown = new MindFusion.Drawing.SolidBrush("#FFAEAEAE");
            this.btn_mOKbtn.BackgroundBrushOver = new MindFusion.Drawing.SolidBrush("#FFC5C5C5");
            this.btn_mOKbtn.BorderBrush = new MindFusion.Drawing.SolidBrush("#FFA6A6A6");
            this.btn_mOKbtn.BorderBrushDisabled = new MindFusion.Drawing.SolidBrush("#FFA6A6A6");
            this.btn_mOKbtn.BorderBrushDown = new MindFusion.Drawing.SolidBrush("#FF777777");
            this.btn_mOKbtn.BorderBrushOver = new MindFusion.Drawing.SolidBrush("#FFA6A6A6");
            this.btn_mOKbtn.BorderThickness = 0;
            this.btn_mOKbtn.ForegroundBrush = new MindFusion.Drawing.SolidBrush("#FF000000");
            this.btn_mOKbtn.ForegroundBrushDisabled = new MindFusion.Drawing.SolidBrush("#FF777777");
            this.btn_mOKbtn.ForegroundBrushDown = new MindFusion.Drawing.SolidBrush("#FF000000");
            this.btn_mOKbtn.ForegroundBrushOver = new MindFusion.Drawing.SolidBrush("#FF000000");
            this.btn_mOKbtn.Location = new System.Drawing.Point(295, 279);
            this.btn_mOKbtn.Name = "btn_mOKbtn";
            this.btn_mOKbtn.Size = new System.Drawing.Size(108, 32);
            this.btn_mOKbtn.TabIndex = 1;
            this.btn_mOKbtn.Click += new System.EventHandler(this.btn_mOKbtn_Click);
            // 
            // btn_mCancelBtn
            // 
            resources.ApplyResources(this.btn_mCancelBtn, "btn_mCancelBtn");
            this.btn_mCancelBtn.BackgroundBrush = new MindFusion.Drawing.SolidBrush("#FFF0F0F0");
            this.btn_mCancelBtn.BackgroundBrushDisabled = new MindFusion.Drawing.SolidBrush("#FFDEDEDE");
            this.btn_mCancelBtn.BackgroundBrushDown = new MindFusion.Drawing.SolidBrush("#FFAEAEAE");
            this.btn_mCancelBtn.BackgroundBrushOver = new MindFusion.Drawing.SolidBrush("#FFC5C5C5");
            this.btn_mCancelBtn.BorderBrush = new MindFusion.Drawing.SolidBrush("#FFA6A6A6");
            this.btn_mCancelBtn.BorderBrushDisabled = new MindFusion.Drawing.SolidBrush("#FFA6A6A6");
            this.btn_mCancelBtn.BorderBrushDown = new MindFusion.Drawing.SolidBrush("#FF777777");
            this.btn_mCancelBtn.BorderBrushOver = new MindFusion.Drawing.SolidBrush("#FFA6A6A6");
            this.btn_mCancelBtn.BorderThickness = 0;
            this.btn_mCancelBtn.ForegroundBrush = new MindFusion.Drawing.SolidBrush("#FF000000");
            this.btn_mCancelBtn.ForegroundBrushDisabled = new MindFusion.Drawing.SolidBrush("#FF777777");
            this.btn_mCancelBtn.ForegroundBrushDown = new MindFusion.Drawing.SolidBrush("#FF000000");
            this.btn_mCancelBtn.ForegroundBrushOver = new MindFusion.Drawing.SolidBrush("#FF000000");
            this.btn_mCancelBtn.Location = new System.Drawing.Point(424, 279);
            this.btn_mCancelBtn.Name = "btn_mCancelBtn";
            this.btn_mCancelBtn.Size = new System.Drawing.Size(108, 32);
            this.btn_mCancelBtn.TabIndex = 3;
            this.btn_mCancelBtn.Click += new System.EventHandler(this.btn_mCancelBtn_Click);
            // 
            // ProjectSpreadsheetDisplayColumnForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 505);
            this.Controls.Add(this.btn_mOKbtn);
            this.Controls.Add(this.btn_mCancelBtn);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "ProjectSpreadsheetDisplayColumnForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion //Designer

        #endregion //Methods

    }// End class ProjectSpreadsheetDisplayColumnForm
}// End Namespace Galvinia.Client.Main.ProjectPanelControls
