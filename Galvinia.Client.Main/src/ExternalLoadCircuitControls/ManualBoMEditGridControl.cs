/*
 * Edits the manual bill-of-materials entries of one owner in a grid. Setting IBoMOwner calls
 * RefreshIBoMOwner, which binds the rows to the owner's OwnedBoMs and the Parent lookup to its
 * ValidOwners, or resets both to bare types when the owner is null. The navigator's Append, Remove
 * and CancelEdit buttons call the owner's AddNewBoM, RemoveBoM and CancelEditBoM, each followed by
 * a refresh. Each committed row edit calls OwnedBoMChanging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
    public partial class ManualBoMEditGridControl : ProjectUserControl
    {
        /// <summary>
        /// Read only by the Append handler as the value of e.Handled, so a host decides whether the
        /// navigator's own append still runs after the owner has added an entry.
        /// </summary>
        public bool HandlesAdd = true;

        #region Constructors

        public ManualBoMEditGridControl() {
            InitializeComponent();
        }
        /// <summary>
        /// The owner is set after InitializeComponent, so its bindings replace the designer's
        /// type-only data sources.
        /// </summary>
        public ManualBoMEditGridControl(IBoMOwner owner)
            : this() {
            this.IBoMOwner = owner;
        }

        protected override void ParentForm_Load(object sender, EventArgs e) {
            base.ParentForm_Load(sender, e);
        }

        /// <summary>
        /// Empty in this class: binding happens only through the IBoMOwner setter, so the Rebind
        /// call after Append has no effect here.
        /// </summary>
        protected override void Rebind() {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Kept out of the designer so it is never written into InitializeComponent; every
        /// assignment, even of the same owner, reruns RefreshIBoMOwner.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBoMOwner IBoMOwner {
            get { return _IBoMOwner; }
            set {
                _IBoMOwner = value;
                RefreshIBoMOwner();
            }
        }
        private IBoMOwner _IBoMOwner;

        /// <summary>
        /// Mirrors the visibility of the Parent column; showing it also moves it back to the first
        /// position.
        /// </summary>
        public bool ShowRelatedSegment {
            get {
                return m_colRelatedSegment.Visible;
            }
            set {
                m_colRelatedSegment.Visible = value;
                if (m_colRelatedSegment.Visible) {
                    m_colRelatedSegment.VisibleIndex = 0;
                }
            }
        }
        #endregion

        private void RefreshIBoMOwner() {
            if (IBoMOwner != null) {
                m_bindIBoMEntry.DataSource = IBoMOwner.OwnedBoMs;
                m_bindIBoMOwner.DataSource = IBoMOwner.ValidOwners;

                m_gridManualBomEdits.IsAvailable = true;
                // The grid counts as owner-active only when the owner says the project's current
                // user owns it.
                m_gridManualBomEdits.IsOwnerActive = IBoMOwner.IsOwnedByUser(ProjectContext.CurrentUser);
                m_gridManualBomEdits.RefreshDataSource();
                m_gridManualBomEdits.Refresh();
            }
            else {
                // A Type as data source keeps the column schema but holds no rows.
                m_bindIBoMEntry.DataSource = typeof(IBoMEntry);
                m_bindIBoMOwner.DataSource = typeof(IBoMOwner);
                m_gridManualBomEdits.IsAvailable = false;
                m_gridManualBomEdits.IsOwnerActive = false;
            }
        }

        #region Validiating
        protected override void OnValidating(CancelEventArgs e) {
            base.OnValidating(e);
            this.ValidateGrid();
        }

        /// <summary>
        /// Returns Invalid when ValidateChildren returns false and Success otherwise.
        /// </summary>
        private ValidationResult ValidateGrid() {
            if (!ValidateChildren()) {
                return ValidationResult.Invalid;
            }
            return ValidationResult.Success;
        }
        #endregion

        /// <summary>
        /// With no cell editor open, the default error handling is replaced: NoAction while this
        /// view has focus, Ignore otherwise. With an editor open the default mode stands.
        /// </summary>
        private void m_gvBoMEntries_InvalidRowException(object sender, InvalidRowExceptionEventArgs e) {
            if (!m_gvBoMEntries.IsEditing) {
                if (m_gvBoMEntries.IsFocusedView) {
                    e.ExceptionMode = ExceptionMode.NoAction;
                }
                else {
                    e.ExceptionMode = ExceptionMode.Ignore;
                }
            }
        }

        private void m_gvBoMEntries_RowUpdated(object sender, RowObjectEventArgs e) {
            IBoMOwner.OwnedBoMChanging();
        }

        /// <summary>
        /// Marks the editor modified as soon as it opens on the new-item row, so its value is
        /// posted when the editor closes, even if left unchanged.
        /// </summary>
        private void m_gvBoMEntries_ShownEditor(object sender, EventArgs e) {
            GridView gv = sender as GridView;
            if (gv.IsNewItemRow(gv.FocusedRowHandle)) {
                gv.ActiveEditor.IsModified = true;
            }
        }
        /// <summary>
        /// The focused row is read before branching. Append needs no row and still runs on an empty
        /// grid; Remove and CancelEdit act only on a focused entry.
        /// </summary>
        private void m_gridManualBomEdits_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e) {
            GridControlNavigator gcn = sender as GridControlNavigator;
            if (gcn != null) {
                CompuTraceGridControl cgc = gcn.NavigatableControl as CompuTraceGridControl;
                if (cgc != null && cgc.FocusedView != null) {
                    IBoMEntry boe = cgc.FocusedView.GetFocusedRow() as IBoMEntry;
                    if (e.Button.ButtonType == NavigatorButtonType.Append) {
                        IBoMOwner.AddNewBoM();
                        this.RefreshIBoMOwner();
                        e.Handled = this.HandlesAdd;
                        // Focus goes to the last row by count and is flagged modified. For
                        // example, with 3 rows after the add, RowCount - 1 = 2 focuses the third
                        // row.
                        cgc.FocusedView.FocusedRowHandle = cgc.FocusedView.RowCount - 1;
                        cgc.FocusedView.SetFocusedRowModified();
                        Rebind();
                    }
                    else if (boe != null) {
                        // Remove and CancelEdit change the owner and refresh here, then set
                        // e.Handled so the navigator's own action does not run as well.
                        if (e.Button.ButtonType == NavigatorButtonType.Remove) {
                            IBoMOwner.RemoveBoM(boe);
                            this.RefreshIBoMOwner();

                            e.Handled = true;
                        }
                        else if (e.Button.ButtonType == NavigatorButtonType.CancelEdit) {
                            this.IBoMOwner.CancelEditBoM(boe);
                            this.RefreshIBoMOwner();
                            e.Handled = true;
                        }
                    }
                }
            }
        }
    }
}
