/*
 * Edits one InsulationType in a detail dialog. The constructor binds the object to the detail
 * control and its binding source. Load wraps the type's k-values and dimensions in editable
 * binding lists that feed two grids. The ListChanging handlers copy each add and remove from those
 * lists into the entity's own collections. Turning UseStandardDimensions on or off replaces the
 * dimension rows, and ValidateForm refuses to save unless both grids have at least one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Entrance.Custom;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Client.Model;
using Galvinia.Client.Model.EditableEntities;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class InsulationTypeDetailForm : ObjectDetailForm
    {
        /// <summary>
        /// Assigned only in Load, and only when DetailObject is an InsulationType; the ListChanging
        /// handlers and ClearInsulationDimensions work through these lists.
        /// </summary>
        private BetterBindingList<EditableInsulationKValue> m_bblInsulationKValues;
        private BetterBindingList<EditableInsulationDimension> m_bblInsulationDimensions;

        // CTOR
        public InsulationTypeDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
            : base(ngObjectKey, projectContext, detailDataContext)
        {
            InitializeComponent();

            // Both grid views send row validation to the same ValidateGridViewRow handler.
            m_gvInsulationKValues.ValidateRow += ValidateGridViewRow;
            m_gvInsulationDimensions.ValidateRow += ValidateGridViewRow;

            InitializeColumnUnits(m_gvInsulationKValues);
            InitializeColumnUnits(m_gvInsulationDimensions);

            // The embedded detail control gets the same reference, project and detail data stores
            // the form was built with.
            m_ctlInsulationTypeDetail.ReferenceDataStore = ReferenceDataStore;
            m_ctlInsulationTypeDetail.ProjectDataStore = ProjectDataStore;
            m_ctlInsulationTypeDetail.UDEDataStore = detailDataContext;

            // A direct cast, so a DetailObject of any other type throws InvalidCastException here.
            InsulationType detailObject = (InsulationType)DetailObject;
            m_bindInsulationType.DataSource = detailObject;
            m_ctlInsulationTypeDetail.InsulationType = detailObject;
            // The control raises this event to ask the form to reload the standard dimension rows.
            m_ctlInsulationTypeDetail.LoadStandardMetricDimensions += m_ctlInsulationTypeDetail_LoadStandardMetricDimensions;
        }


        #region Form Event Handlers

        private void InsulationTypeDetailForm_Load(object sender, EventArgs e)
        {
            InsulationType insulationType = DetailObject as InsulationType;

            // load insulation k-values
            if (insulationType != null)
            {
                // Rows are sorted by ascending KValueTemp, and each entity is wrapped in an
                // EditableInsulationKValue for the grid.
                var insulationKValues = from ikv in insulationType.InsulationKValues_InsulationTypeID
                                        orderby ikv.KValueTemp
                                        select new EditableInsulationKValue(ikv);

                m_bblInsulationKValues = new BetterBindingList<EditableInsulationKValue>(insulationKValues.ToList());
                m_bblInsulationKValues.ListChanging += m_bblInsulationKValues_ListChanging;
                m_gridInsulationKValues.DataSource = m_bblInsulationKValues;
                // Append stays enabled only below 30 k-value rows: 29 rows leave it on, 30 turn it
                // off. The same test runs again on every list change.
                m_gridInsulationKValues.EmbeddedNavigator.Buttons.Append.Enabled = (m_bblInsulationKValues.Count() < 30);

                // load insulation dimensions
                var insulationDimensions = from id in insulationType.InsulationDimensions
                                           orderby id.NominalInsulationSize, id.Thickness
                                           select new EditableInsulationDimension(id);

                m_bblInsulationDimensions = new BetterBindingList<EditableInsulationDimension>(insulationDimensions.ToList());
                m_bblInsulationDimensions.ListChanging += m_bblInsulationDimensions_ListChanging;
                m_gridInsulationDimensions.DataSource = m_bblInsulationDimensions;
            }

            // A missing or read-only InsulationType makes the detail control and both grids
            // read-only.
            bool bReadOnly = (insulationType == null || insulationType.ReadOnly);

            m_ctlInsulationTypeDetail.ReadOnly = bReadOnly;
            m_gvInsulationKValues.ReadOnly = bReadOnly;
            // The dimension grid is also locked while standard dimensions are used. When
            // insulationType is null, bReadOnly is already true, so the short-circuit never
            // dereferences it.
            m_gvInsulationDimensions.ReadOnly = bReadOnly || insulationType.UseStandardDimensions;

            // Hook up embedded grid navigator handlers
            m_gridInsulationKValues.EmbeddedNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;
            // These navigator handlers are attached in Load, after the grids have their data
            // sources.
            m_gridInsulationDimensions.EmbeddedNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;
        }


        private void m_bblInsulationKValues_ListChanging(object sender, ListChangingEventArgs<EditableInsulationKValue> e)
        {
            var list = sender as BetterBindingList<EditableInsulationKValue>;

            InsulationKValue ikv = e.Item.Entity;
            InsulationType it = (InsulationType)DetailObject;

            // Runs for every change type, so the Append button state follows each add and delete.
            m_gridInsulationKValues.EmbeddedNavigator.Buttons.Append.Enabled = (m_bblInsulationKValues.Count() < 30);

            // Change types other than BeforeRemove and BeforeAdd are ignored.
            switch (e.ListChangingType)
            {
                case ListChangingType.BeforeRemove:
                    // A row deleted in the grid is also removed from the type's k-value
                    // collection.
                    it.InsulationKValues_InsulationTypeID.Remove(ikv);
                    break;

                case ListChangingType.BeforeAdd:
                    // A new row gets a fresh key only if it has none; an existing key is kept.
                    if (ikv.InsulationKValueID == Guid.Empty)
                    {
                        ikv.InsulationKValueID = Guid.NewGuid();
                    }

                    // The entity is linked to the type and added to its collection, so the grid
                    // edit reaches the saved object.
                    ikv.InsulationType = it;
                    it.InsulationKValues_InsulationTypeID.Add(ikv);
                    break;
            }
        }

        private void m_bblInsulationDimensions_ListChanging(object sender, ListChangingEventArgs<EditableInsulationDimension> e)
        {
            var list = sender as BetterBindingList<EditableInsulationDimension>;

            // Same mirroring as for k-values, but there is no row limit on dimensions.
            InsulationDimension insulationDimension = e.Item.Entity;
            InsulationType insulationType = (InsulationType)DetailObject;

            switch (e.ListChangingType)
            {
                case ListChangingType.BeforeRemove:
                    insulationType.InsulationDimensions.Remove(insulationDimension);
                    break;

                case ListChangingType.BeforeAdd:
                    if (insulationDimension.InsulationDimensionID == Guid.Empty)
                    {
                        insulationDimension.InsulationDimensionID = Guid.NewGuid();
                    }

                    insulationDimension.InsulationType = insulationType;
                    insulationType.InsulationDimensions.Add(insulationDimension);
                    break;
            }
        }

        private void m_ctlInsulationTypeDetail_LoadStandardMetricDimensions(object sender, EventArgs e)
        {
            LoadStandardInsulationDimensions();
        }

        #endregion


        #region Private Methods

        /// <summary>
        /// Additional Insulation Type specific validation
        /// </summary>
        /// <returns></returns>
        protected override bool ValidateForm()
        {
            // Base validation runs first. Dimensions are checked before k-values, so at most one
            // message is shown per attempt.
            if (!base.ValidateForm())
                return false;

            if (m_gvInsulationDimensions.RowCount == 0)
            {
                Messages.Show(Messages.NoInsulationDimensionsSpecified);
                return false;
            }

            if (m_gvInsulationKValues.RowCount == 0)
            {
                Messages.Show(Messages.NoInsulationKValuesSpecified);
                return false;
            }

            return true;
        }

        protected override void OnDetailObjectPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only a change to UseStandardDimensions is handled here. Turning it on replaces all
            // rows with standard rows and locks the grid; turning it off empties the list and
            // unlocks it for manual entry. The base handler runs in every case.
            if (e.PropertyName == InsulationType.PropertyMembers.UseStandardDimensions.ToString())
            {
                if (((InsulationType)DetailObject).UseStandardDimensions)
                {
                    LoadStandardInsulationDimensions();
                    // Set InsulationWidth ReadOnly
                    m_gvInsulationDimensions.ReadOnly = true;
                }
                else
                {
                    ClearInsulationDimensions();
                    // Set InsulationWidth ReadOnly 
                    m_gvInsulationDimensions.ReadOnly = false;
                }
            }
            base.OnDetailObjectPropertyChanged(e);
        }

        /// <summary>
        /// The new type is user-defined and takes its Unit and ProjectID from the current project;
        /// CreateOwner is called before it is returned.
        /// </summary>
        protected override IUserDefinableEntity CreateNewDetailObject()
        {
            // adding a new non-standard insulation type
            InsulationType insulationType = new InsulationType()
            {
                InsulationTypeID = Guid.NewGuid(),
                UserDefined = true,
                Unit = DomainProjectContext.ProjectDataStore.Project.Unit,
                ProjectID = DomainProjectContext.ProjectDataStore.Project.ProjectID,
            };

            CreateOwner(insulationType);

            return insulationType;
        }

        private void LoadStandardInsulationDimensions()
        {
            // Keeps only reference rows whose IsMetric matches the project unit's
            // InsulationMetric, sorted by the same keys Load uses.
            IOrderedQueryable<StandardInsulationDimension> standardDims = from sid in ReferenceDataStore.StandardInsulationDimensions
                                                                          where sid.IsMetric == DomainProjectContext.ProjectDataStore.Project.Unit.InsulationMetric
                                                                          orderby sid.NominalInsulationSize, sid.Thickness
                                                                          select sid;

            // Existing rows are cleared first, so reloading never stacks standard rows on top of
            // old ones.
            ClearInsulationDimensions();

            foreach (StandardInsulationDimension item in standardDims)
            {
                // No ID is set here. Adding the wrapper to the binding list fires the BeforeAdd
                // handler, which assigns an ID if it is still empty and adds the entity to the
                // type's collection.
                InsulationDimension id = new InsulationDimension()
                {
                    ActualInnerDiameter = item.ActualInnerDiameter,
                    ActualOuterDiameter = item.ActualOuterDiameter,
                    NominalInsulationSize = item.NominalInsulationSize,
                    Thickness = item.Thickness,
                    InsulationType = ((InsulationType)DetailObject)
                };

                // Add standard insulation diameter to list.
                m_bblInsulationDimensions.Add(new EditableInsulationDimension(id));
            }
        }

        private void ClearInsulationDimensions()
        {
            InsulationType insulationType = (InsulationType)DetailObject;

            // Each entity is detached from the type's collection first, and then the grid list is
            // emptied.
            foreach (EditableInsulationDimension item in m_bblInsulationDimensions)
            {
                insulationType.InsulationDimensions.Remove(item.Entity);
            }

            m_bblInsulationDimensions.Clear();
        }

        #endregion
    }
}
