/*
 * A DevExpress grid control whose default view is the CompuTraceGridView, created by name through
 * the CompuTraceGridRegistrator it registers. A double-click inside a row raises ShowRowDetail
 * with that row's object. Ctrl+Plus commits the current row and starts a new one when the focused
 * view is editable. As an IValidatedEditor it keeps IsAvailable and IsOwnerActive; each setter
 * calls UpdateEnabled, which makes every view read-only and disables the embedded navigator unless
 * both flags are true.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Galvinia.Client.Model.EditableEntities;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Implementation of a CompuTrace Grid.
    /// </summary>
    public class CompuTraceGridControl : GridControl, IValidatedEditor
    {
        #region Events

        /// <summary>
        /// Raised from OnDoubleClick with the object bound to the clicked row. A click outside a
        /// row, or on a row whose object is null, raises nothing.
        /// </summary>
        [Category("Custom Events")]
        public event System.EventHandler<ShowRowDetailsArgs> ShowRowDetail;

        #endregion //Events

        #region Constructor

        /// <summary>
        /// Constructs a new instance of the <see cref="CompuTraceGridControl">CompuTraceGridControl</see> class.
        /// </summary>
        public CompuTraceGridControl()
        {
            // Limits master-detail display to the detail levels set up on the grid.
            ShowOnlyPredefinedDetails = true;
        }

        #endregion

        /// <summary>
        /// Yields null when the focused view is not a CompuTraceGridView, so the callers below
        /// check for null before using it.
        /// </summary>
        public new CompuTraceGridView FocusedView
        {
            get
            {
                return base.FocusedView as CompuTraceGridView;
            }

            set
            {
                base.FocusedView = value;
            }
        }

        protected override BaseView CreateDefaultView()
        {
            // The name must equal CompuTraceGridRegistrator.ViewName, which
            // RegisterAvailableViewsCore adds to the available views.
            return CreateView("CompuTraceGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CompuTraceGridRegistrator());
        }

        protected override void OnDoubleClick(EventArgs args)
        {
            CompuTraceGridView ctGridView = FocusedView;
            // Only a mouse-raised double-click carries a location. Any other EventArgs skips the
            // hit test and raises no event.
            MouseEventArgs mouseEventArgs = args as MouseEventArgs;

            if (ctGridView != null && mouseEventArgs != null)
            {
                GridHitInfo hitInfo = ctGridView.CalcHitInfo(mouseEventArgs.Location);
                if (hitInfo.InRow)
                {
                    object selectedItem = ctGridView.GetRow(hitInfo.RowHandle);
                    
                    if (selectedItem != null)
                    {
                        ShowRowDetail.SafeInvoke(this, new ShowRowDetailsArgs(selectedItem));
                    }
                }
            }
            
            // The base call runs whether or not a row was hit, so normal double-click handling is
            // kept.
            base.OnDoubleClick(args);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // && binds tighter than ||, so both the keypad plus and the main-keyboard plus need
            // Ctrl held.
            if (e.KeyCode == Keys.Add && e.Control ||
                e.KeyCode == Keys.Oemplus && e.Control)
            {
                // Pressing CTRL-PLUS inserts a new row if we are not on the new-item-row

                var gridView = FocusedView;
                if (gridView != null && gridView.Editable)
                {
                    // Closing the editor and updating the row first commits any pending cell edit
                    // before the new row is added.
                    gridView.CloseEditor();
                    gridView.UpdateCurrentRow();
                    gridView.AddNewRow();
                }
            }

            base.OnKeyUp(e);
        }

        #region Validation

        [Browsable(false)]
        public System.Windows.Forms.Control Editor
        {
            get { return this; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator { get; set; }

        private bool m_bIsAvailable;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get { return m_bIsAvailable; }
            set
            {
                m_bIsAvailable = value;
                this.UpdateEnabled();
            }
        }

        private bool m_bIsControlAvailable = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get { return m_bIsControlAvailable; }
            set
            {
                m_bIsControlAvailable = value;
                this.UpdateEnabled();
            }
        }

        private bool m_bIsOwnerActive;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            get { return m_bIsOwnerActive; }
            set
            {
                m_bIsOwnerActive = value;
                this.UpdateEnabled();
            }
        }
        #endregion

        private void UpdateEnabled()
        {
            // Both flags start false, and UpdateEnabled runs only from the setters, so views keep
            // their own state until a flag is set. For example, IsAvailable true with
            // IsOwnerActive false still leaves every view read-only and the navigator disabled.
            var bEnabled = this.IsAvailable && this.IsOwnerActive;
            foreach (CompuTraceGridView view in this.Views)
            {
                view.ReadOnly = !bEnabled;
            }
            this.EmbeddedNavigator.Enabled = bEnabled;
        }
    }
}
