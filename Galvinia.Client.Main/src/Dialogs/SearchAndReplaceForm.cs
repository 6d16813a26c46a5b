/*
 * Runs a dialog that finds property values across a project's non-template circuits, their
 * connections, segments, equipment coordinates and reference drawings, and the project's panels
 * and breakers, and in replace mode writes a new value to matching entities. The mode radio
 * decides whether the tree shows checkboxes and which button appears, while the location radio
 * picks the property list and how deep the tree of records goes. Choosing a property feeds it to
 * the find and replace editors and hides circuits the current user does not own when that property
 * requires ownership. Find marks matching tree rows through their Found flag, while Replace
 * collects ticked record IDs, narrows them to the property's entity type and sets values through
 * the property object. Rebind rebuilds the location map, property list and tree, and runs on load
 * and whenever the project context reports refreshed data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Client.Model;
using Galvinia.Client.Model.SearchProperties;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Panel = Galvinia.Common.DomainObjects.DataObjects.Panel;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class SearchAndReplaceForm : HeatTraceForm
    {
        /// <summary>
        /// Values of the mode radio group; SearchOnly shows the Find button and no tree checkboxes,
        /// SearchAndReplace shows checkboxes and the replace controls.
        /// </summary>
        private enum Mode
        {
            SearchOnly,
            SearchAndReplace,
        }

        /// <summary>
        /// Locations the replace-values-for radio group can select; the getter below turns the
        /// radio's decimal value into this enum by its underlying number, so member order has to
        /// match the item values. Only five of these members get a property list in
        /// m_SearchLocationProperties.
        /// </summary>
        private enum SearchLocation
        {
            Project,
            Circuits,
            Connections,
            Segments,
            CircuitReferenceDrawings,
            Breakers,
            CircuitEquipmentCoordinates,
            Panel
        }

        /// <summary>
        /// Maps a location to the property list offered in the lookup. Initialize rebuilds it, so
        /// it must run before RefreshReplaceablePropertiesDataSource indexes it; a location missing
        /// from the map makes that indexer throw KeyNotFoundException.
        /// </summary>
        private IDictionary<SearchLocation, List<SearchableProperty>> m_SearchLocationProperties;

        /// <summary>
        /// The radio's EditValue is held as a boxed decimal: the getter unboxes to decimal before
        /// the enum cast, so any other boxed type would throw InvalidCastException. Setting it can
        /// raise the radio's EditValueChanged handler, which reloads the property list and tree.
        /// </summary>
        private SearchLocation m_SearchLocation
        {
            get { return (SearchLocation)(decimal)m_rgReplaceValuesFor.EditValue; }
            set { m_rgReplaceValuesFor.EditValue = (decimal)value; }
        }

        /// <summary>
        /// When ticked, Replace writes to every searched entity without matching, and the Find
        /// editor is disabled in replace mode.
        /// </summary>
        private bool AssignAll
        {
            get { return m_chkAssignAll.Checked; }
        }

        /// <summary>
        /// Same decimal unboxing rule as m_SearchLocation; there is no setter, so the mode is
        /// changed only through the radio control.
        /// </summary>
        private Mode SearchReplaceMode
        {
            get { return (Mode)(decimal)m_rgSearchReplaceMode.EditValue; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchAndReplaceForm"/> class.
        /// </summary>
        /// <param name="projectContext">The project context.</param>
        public SearchAndReplaceForm(IHeatTraceContext projectContext)
            : base(projectContext, false)
        {
            // The controls must exist before Initialize sets their context and status, and
            // Initialize must build the location map before the property list is looked up in it.
            InitializeComponent();
            Initialize();
            RefreshReplaceablePropertiesDataSource();
        }

        private void SearchAndReplaceForm_Load(object sender, EventArgs e)
        {
            // Rebind and the refresh subscription happen only when a project context exists; the
            // handler is removed again by the Close button and on FormClosed.
            if(DomainProjectContext!=null)
            {
                this.Rebind();
                DomainProjectContext.ProjectDataRefreshed += this.ProjectContext_ProjectDataRefreshed;   
            }
            
        }

        private void ProjectContext_ProjectDataRefreshed(object sender, EventArgs e)
        {
            // A project reload replaces the data the tree rows were built from, so the whole form
            // is rebuilt.
            this.Rebind();
        }

        private void m_rgSearchReplaceMode_EditValueChanged(object sender, EventArgs e)
        {
            // Search-only always works at Project level, which uses the full property list and the
            // full tree. The tree is refreshed here in any case, because RefreshTreeDataSource
            // also sets checkbox visibility from the new mode.
            if (SearchReplaceMode == Mode.SearchOnly)
                m_SearchLocation = SearchLocation.Project;

            RefreshTreeDataSource();
            UpdateControlStatus();
        }

        private void m_rgReplaceValuesFor_EditValueChanged(object sender, EventArgs e)
        {
            // Property list first, then tree, because the tree refresh looks up the selected
            // property against the new list to apply the ownership filter.
            RefreshReplaceablePropertiesDataSource();
            RefreshTreeDataSource();
        }

        private void m_luePropertyToReplace_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is the PropertyInfo named by ValueMember, so looking up the row by that
            // key returns the searchable property object itself.
            var propertyName = (PropertyInfo)m_luePropertyToReplace.EditValue;
            var entityProperty = (ISearchableProperty)m_luePropertyToReplace.Properties.GetDataSourceRowByKeyValue(propertyName);
            // Both editors are pointed at the same property; only the find editor's text is reset,
            // so a replace value already typed stays.
            m_ctmeFind.EntityProperty = entityProperty;
            m_ctmeReplace.EntityProperty = entityProperty;
            m_ctmeFind.ResetText();
            // Re-applies circuit visibility and ticks for the new property, hiding circuits the
            // user does not own when it requires ownership.
            SetEditabilityByOwnership(ReplaceableProperties.RequiresOwnershipToReplace(entityProperty));
        }

        private void m_chkAssignAll_EditValueChanged(object sender, EventArgs e)
        {
            // Toggling assign-all only changes whether the Find editor is enabled.
            UpdateControlStatus();
        }

        private void m_btnReplace_Click(object sender, EventArgs e)
        {
            // Nothing happens until a property is chosen.
            var propertyToReplace = (ISearchableProperty)m_luePropertyToReplace.Properties.GetDataSourceRowByKeyValue(m_luePropertyToReplace.EditValue);
            if (propertyToReplace == null)
                return;

            // GetAllNodes walks every node, so a ticked child row counts even under an unticked
            // parent. IDs of all record types go into one list, and each Get...ToSearch method
            // filters it by its own ID field.
            var checkedRecordIDs = new List<Guid>();
            foreach (var node in m_treeCircuitSegments.GetAllNodes())
            {
                if (node.Checked)
                {
                    var record = ((SearchTreeRecord)m_treeCircuitSegments.GetDataRecordByNode(node));
                    checkedRecordIDs.Add(record.ID);
                }  
            }

            // At Project level the ticks are ignored for circuits, and every active non-template
            // circuit is searched, limited to owned circuits when the property requires ownership.
            // All other entity types still come only from ticked records.
            var circuitsToSearch =
                m_SearchLocation == SearchLocation.Project ? 
                DomainProjectContext.ProjectDataStore.Project.ActiveCircuits().Where(c => !c.IsTemplate && (!ReplaceableProperties.RequiresOwnershipToReplace(propertyToReplace) || IsCurrentUserOwner(c)))  // Don't Search Templates if Search Location is Project.
                : GetCircuitsToSearch(checkedRecordIDs);
            // These queries are deferred: only the one matching the property's entity type is
            // enumerated, inside ReplaceValues, and it reads the project as it is at that moment.
            var connectionsToSearch = GetConnectionsToSearch(checkedRecordIDs);
            var segmentsToSearch = GetSegmentsToSearch(checkedRecordIDs);
            var circuitReferenceDrawingsTosearch = GetCircuitReferenceDrawingsToSearch(checkedRecordIDs);
            var breakersToSearch = GetBreakersToSearch(checkedRecordIDs);
            var circuitEquipmentCoordinatesToSearch = GetCircuitEquipmentCoordinatesToSearch(checkedRecordIDs);
            var panelToSearch = GetPanelToSearch(checkedRecordIDs);

            // Replaces only on the entity type that owns the property. Circuit, reference drawing,
            // breaker and panel changes are followed by Rebind, which rebuilds the tree and
            // re-ticks visible circuits and panels; connection, segment and equipment coordinate
            // changes leave the tree and its ticks as they were. An unhandled type replaces
            // nothing.
            switch (propertyToReplace.EntityTableType)
            {
                case DataObjectUtilities.CompuTraceTableTypes.Circuit:
                    var matchingCircuits = GetEntitiesToReplace<Circuit>(circuitsToSearch, propertyToReplace);
                    ReplaceValues(matchingCircuits, propertyToReplace);
                    this.Rebind();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Connection:
                    var matchingConnections = GetEntitiesToReplace<Connection>(connectionsToSearch, propertyToReplace);
                    ReplaceValues(matchingConnections, propertyToReplace);
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Segment:
                    var matchingSegments = GetEntitiesToReplace<Segment>(segmentsToSearch, propertyToReplace);
                    ReplaceValues(matchingSegments, propertyToReplace);
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.CircuitReferenceDrawing:
                    var matchingCircuitReferencedrawings = GetEntitiesToReplace<CircuitReferenceDrawing>(circuitReferenceDrawingsTosearch, propertyToReplace);
                    ReplaceValues(matchingCircuitReferencedrawings, propertyToReplace);
                    this.Rebind();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Breaker:
                    var matchingBreakers = GetEntitiesToReplace<Breaker>(breakersToSearch, propertyToReplace);
                    ReplaceValues(matchingBreakers, propertyToReplace);
                    this.Rebind();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.CircuitEquipmentCoordinate:
                    var matchingCircuitEquipmentCoordinates = GetEntitiesToReplace<CircuitEquipmentCoordinate>(circuitEquipmentCoordinatesToSearch, propertyToReplace);
                    ReplaceValues(matchingCircuitEquipmentCoordinates, propertyToReplace);
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Panel:
                    var matchingpanel = GetEntitiesToReplace<Panel>(panelToSearch, propertyToReplace);
                    ReplaceValues(matchingpanel, propertyToReplace);
                    Rebind();
                    break;
                default:
                    break;
            }
            // Validation runs after every replace with a property chosen, even when no entity
            // matched.
            DomainHeatTraceContext.ValidateProject(false);
        }

        private void m_btnFind_Click(object sender, EventArgs e)
        {
            // Find uses the same selected property as Replace but ignores ticks and location,
            // scanning every non-template circuit and every panel.
            var entityProperty = (ISearchableProperty)m_luePropertyToReplace.Properties.GetDataSourceRowByKeyValue(m_luePropertyToReplace.EditValue);
            if (entityProperty == null)
                return;

            // Unlike Replace at Project level, this takes all of Project.Circuits rather than
            // ActiveCircuits(), and segments are reached through each connection.
            var circuitsToSearch = DomainProjectContext.ProjectDataStore.Project.Circuits.Where(c => !c.IsTemplate);
            var connectionsToSearch = circuitsToSearch.SelectMany(c => c.Connections);
            var segmentsToSearch = connectionsToSearch.SelectMany(cxn => cxn.Segments);
            var circuitReferenceDrawingsTosearch = circuitsToSearch.SelectMany(cxn => cxn.CircuitReferenceDrawings);
            var allprj = DomainProjectContext.ProjectDataStore.Project.Panels;
            var breakersToSearch = allprj.SelectMany(p => p.Breakers);
            var circuitEquipmentCoordinatesToSearch = circuitsToSearch.SelectMany(cxn => cxn.CircuitEquipmentCoordinates);

            // Holds IDs of the property's entity type only; for an unhandled type it stays empty
            // and every Found flag is cleared.
            List<Guid> matchingEntitiesIDs = new List<Guid>();
            switch (entityProperty.EntityTableType)
            {
                case DataObjectUtilities.CompuTraceTableTypes.Circuit:
                    // MatchValue compares each entity with the find editor's current value; ToList
                    // runs the query once and stores the IDs.
                    matchingEntitiesIDs = circuitsToSearch.Where(c => entityProperty.MatchValue(c, m_ctmeFind.EditValue)).Select(c => c.CircuitID).ToList();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Connection:
                    matchingEntitiesIDs = connectionsToSearch.Where(cxn => entityProperty.MatchValue(cxn, m_ctmeFind.EditValue)).Select(cxn => cxn.ConnectionID).ToList();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Segment:
                    matchingEntitiesIDs = segmentsToSearch.Where(s => entityProperty.MatchValue(s, m_ctmeFind.EditValue)).Select(s => s.SegmentID).ToList();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.CircuitReferenceDrawing:
                    matchingEntitiesIDs = circuitReferenceDrawingsTosearch.Where(s => entityProperty.MatchValue(s, m_ctmeFind.EditValue)).Select(crd => crd.CircuitReferenceDrawingID).ToList();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Breaker:
                    matchingEntitiesIDs = breakersToSearch.Where(s => entityProperty.MatchValue(s, m_ctmeFind.EditValue)).Select(brks => brks.BreakerID).ToList();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.CircuitEquipmentCoordinate:
                    matchingEntitiesIDs = circuitEquipmentCoordinatesToSearch.Where(s => entityProperty.MatchValue(s, m_ctmeFind.EditValue)).Select(cec => cec.CircuitEquipmentCoordinatesID).ToList();
                    break;
                case DataObjectUtilities.CompuTraceTableTypes.Panel:
                    matchingEntitiesIDs = allprj.Where(s => entityProperty.MatchValue(s, m_ctmeFind.EditValue)).Select(cec => cec.PanelID).ToList();
                    break;
                default:
                    break;
            }

            // RefreshTreeDataSource always assigns a List<SearchTreeRecord>, which this cast
            // relies on. The tree's format condition paints rows whose Found value is true in
            // blue, so this loop is what highlights matches; rows of other entity types get Found
            // false.
            var dataSource = (List<SearchTreeRecord>)m_treeCircuitSegments.DataSource;
            foreach (var record in dataSource)
            {
                record.Found = matchingEntitiesIDs.Contains(record.ID);
            }

            // Makes the tree re-read the changed Found values and repaint.
            m_treeCircuitSegments.RefreshDataSource();
        }

        private void m_btnClose_Click(object sender, EventArgs e)
        {
            // Unsubscribes before closing so the refreshed-data event no longer reaches this form.
            this.DomainProjectContext.ProjectDataRefreshed -= this.ProjectContext_ProjectDataRefreshed;
            Close();
        }

        private void m_treeCircuitSegments_DoubleClick(object sender, EventArgs e)
        {
            var treeList = (TreeList)sender;

            // DoubleClick carries no location, so the node is found by hit-testing the current
            // mouse position converted to tree coordinates.
            var p = treeList.PointToClient(Control.MousePosition);
            var hi = treeList.CalcHitInfo(p);

            if (hi.Node == null)
                return;

            var record = treeList.GetDataRecordByNode(hi.Node) as SearchTreeRecord;

            if (record == null)
                return;

            // Only circuits, connections and segments can be made active; other record types fall
            // through and just return focus to the owner.
            switch (record.RecordType)
            {
                case SearchTreeRecordType.Circuit:
                    DomainHeatTraceContext.ChangeActiveCircuit(record.ID);
                    break;
                case SearchTreeRecordType.Connection:
                    DomainHeatTraceContext.ChangeActiveConnection(record.ID);
                    break;
                case SearchTreeRecordType.Segment:
                    DomainHeatTraceContext.ChangeActiveSegment(record.ID);
                    break;
            }
            Owner.Focus();
        }

        private void m_treeCircuitSegments_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Copies the node's new check state to its children, so ticking a circuit or panel
            // also ticks the rows under it.
            e.Node.SetChildNodesCheckState(e.Node.CheckState);
        }

        /// <summary>
        /// Non-template circuits whose CircuitID was ticked; deferred, like the other finders
        /// below.
        /// </summary>
        private IEnumerable<Circuit> GetCircuitsToSearch(IEnumerable<Guid> checkedRecordIDs)
        {
            return DomainProjectContext.ProjectDataStore.Project.Circuits.Where(c => !c.IsTemplate).Where(c => checkedRecordIDs.Contains(c.CircuitID));
        }

        /// <summary>
        /// Connections of non-template circuits are kept when their own ID is ticked, whether or
        /// not their circuit is.
        /// </summary>
        private IEnumerable<Connection> GetConnectionsToSearch(IEnumerable<Guid> checkedRecordIDs)
        {
            return DomainProjectContext.ProjectDataStore.Project.Circuits.Where(c => !c.IsTemplate).SelectMany(c => c.Connections).Where(cxn => checkedRecordIDs.Contains(cxn.ConnectionID));
        }

        /// <summary>
        /// Breakers have no template filter; they come from every panel in the project.
        /// </summary>
        private IEnumerable<Breaker> GetBreakersToSearch(IEnumerable<Guid> checkedRecordIDs)
        {
            return DomainProjectContext.ProjectDataStore.Project.Panels.SelectMany(p => p.Breakers).Where(brks => checkedRecordIDs.Contains(brks.BreakerID));
        }

        /// <summary>
        /// Equipment coordinates of non-template circuits, kept when their own ID is ticked.
        /// </summary>
        private IEnumerable<CircuitEquipmentCoordinate> GetCircuitEquipmentCoordinatesToSearch(IEnumerable<Guid> checkedRecordIDs)
        {
            return DomainProjectContext.ProjectDataStore.Project.Circuits.Where(c => !c.IsTemplate).SelectMany(c => c.CircuitEquipmentCoordinates).Where(cec => checkedRecordIDs.Contains(cec.CircuitEquipmentCoordinatesID));
        }

        private IEnumerable<Panel> GetPanelToSearch(IEnumerable<Guid> checkedRecordIDs)
        {
            // Panels ticked in the tree; like breakers, no template filter applies.
            return DomainProjectContext.ProjectDataStore.Project.Panels.Where(p => checkedRecordIDs.Contains(p.PanelID));
        }

        private IEnumerable<Segment> GetSegmentsToSearch(IEnumerable<Guid> checkedRecordIDs)
        {
            // Reads each circuit's own Segments collection, whereas the tree and Find reach
            // segments through connections.
            return DomainProjectContext.ProjectDataStore.Project.Circuits.Where(c => !c.IsTemplate).SelectMany(c => c.Segments).Where(s => checkedRecordIDs.Contains(s.SegmentID));
        }

        private IEnumerable<CircuitReferenceDrawing> GetCircuitReferenceDrawingsToSearch(IEnumerable<Guid> checkedRecordIDs)
        {
            return DomainProjectContext.ProjectDataStore.Project.Circuits.Where(c => !c.IsTemplate).SelectMany(c => c.CircuitReferenceDrawings).Where(c => checkedRecordIDs.Contains(c.CircuitReferenceDrawingID));
        }

        /// <summary>
        /// With assign-all every searched entity is returned; otherwise the filter is lazy, so
        /// MatchValue runs while ReplaceValues iterates. For example, with find value 10 and three
        /// ticked segments holding 10, 12 and 10, two segments are returned, or all three when
        /// assign-all is ticked.
        /// </summary>
        private IEnumerable<TEntity> GetEntitiesToReplace<TEntity>(IEnumerable<TEntity> searchEntities, ISearchableProperty propertyToReplace) where TEntity : class, ICompuTraceEntity
        {
            return AssignAll
                ? searchEntities
                : searchEntities.Where(entitiy => propertyToReplace.MatchValue(entitiy, m_ctmeFind.EditValue));
        }

        private void ReplaceValues<TEntity>(IEnumerable<TEntity> matchingEntities, ISearchableProperty propertyToReplace) where TEntity : class, ICompuTraceEntity
        {
            // Each entity is handed to SetValueIfValid with the same replace value and the form's
            // data store.
            foreach (var entity in matchingEntities)
                propertyToReplace.SetValueIfValid(entity, m_ctmeReplace.EditValue, ProjectDataStore);
        }

        /// <summary>
        /// Forces a Rebind of all controls.
        /// </summary>
        private void Rebind()
        {
            // Initialize comes first because it recreates the location map that the property
            // refresh indexes.
            Initialize();
            RefreshReplaceablePropertiesDataSource();
            RefreshTreeDataSource();
        }

        private void Initialize()
        {
            // Circuit and panel records pass Guid.Empty as their first argument, the same value
            // set here as RootValue, while child records pass the ID of their circuit, connection
            // or panel.
            m_treeCircuitSegments.RootValue = Guid.Empty;
            m_SearchLocationProperties = new Dictionary<SearchLocation, List<SearchableProperty>>
            {
                { SearchLocation.Segments, ReplaceableProperties.SearchableSegmentProperties },
                { SearchLocation.Connections, ReplaceableProperties.SearchableConnectionProperties },
                { SearchLocation.Circuits, ReplaceableProperties.SearchableCircuitProperties },
                { SearchLocation.Project, ReplaceableProperties.AllSearchableProperties },
                { SearchLocation.CircuitReferenceDrawings, ReplaceableProperties.SearchableCircuitReferenceDrawingProperties },
            };
            // Both editors get the current context on each Initialize, so a rebind keeps them in
            // step with the form.
            m_ctmeFind.ProjectContext = DomainProjectContext;
            m_ctmeReplace.ProjectContext = DomainProjectContext;
            UpdateControlStatus();
        }

        private void RefreshReplaceablePropertiesDataSource()
        {
            // Throws KeyNotFoundException if the radio holds a location without an entry in the
            // map.
            m_luePropertyToReplace.Properties.DataSource = m_SearchLocationProperties[(SearchLocation)(decimal)m_rgReplaceValuesFor.EditValue];
        }

        private void RefreshTreeDataSource()
        {
            var dataSource = new List<SearchTreeRecord>();

            // The outer two tests list all eight locations, so circuits and panels are always
            // added; each deeper level drops some locations, and SearchOnly passes every level.
            // For example, Connections in replace mode yields circuits, panels and connections;
            // Segments adds equipment coordinates and segments; only Project and Breakers reach
            // breakers.
            if (m_SearchLocation.ValueIn(SearchLocation.Project, SearchLocation.Circuits, SearchLocation.Connections, SearchLocation.CircuitEquipmentCoordinates, SearchLocation.Segments, SearchLocation.CircuitReferenceDrawings, SearchLocation.Breakers, SearchLocation.Panel) || SearchReplaceMode == Mode.SearchOnly)
            {
                // Templates are excluded and Owned is computed per circuit here;
                // SetEditabilityByOwnership later reads it to hide circuits.
                var circuits = from circuit in DomainProjectContext.ProjectDataStore.Project.Circuits
                               where !circuit.IsTemplate
                               orderby circuit.CircuitOrder
                               select new SearchTreeRecord(Guid.Empty, circuit.CircuitID, SearchTreeRecordType.Circuit, circuit.CircuitName, IsCurrentUserOwner(circuit));

                dataSource.AddRange(circuits);

                if (m_SearchLocation.ValueIn(SearchLocation.Project, SearchLocation.Circuits, SearchLocation.Connections,
                    SearchLocation.CircuitEquipmentCoordinates, SearchLocation.Segments, SearchLocation.CircuitReferenceDrawings, SearchLocation.Breakers, SearchLocation.Panel) || SearchReplaceMode == Mode.SearchOnly)
                {
                    // Panels are never marked owned; the ownership filter skips that flag for them
                    // and keeps them ticked.
                    var Panel = from panels in DomainProjectContext.ProjectDataStore.Project.Panels
                                select new SearchTreeRecord(Guid.Empty, panels.PanelID, SearchTreeRecordType.Panel, panels.PanelName, false);
                    dataSource.AddRange(Panel);

                    if (m_SearchLocation.ValueIn(SearchLocation.Project, SearchLocation.Connections, SearchLocation.CircuitEquipmentCoordinates, SearchLocation.Segments, SearchLocation.CircuitReferenceDrawings, SearchLocation.Breakers) || SearchReplaceMode == Mode.SearchOnly)
                    {
                        var connections = from circuit in DomainProjectContext.ProjectDataStore.Project.Circuits
                                          where !circuit.IsTemplate
                                          from cxn in circuit.Connections
                                          orderby circuit.CircuitOrder, cxn.ConnectionOrder
                                          select new SearchTreeRecord(circuit.CircuitID, cxn.ConnectionID, SearchTreeRecordType.Connection, cxn.ConnectionName, false);

                        dataSource.AddRange(connections);
                        if (m_SearchLocation.ValueIn(SearchLocation.Project, SearchLocation.Segments, SearchLocation.CircuitEquipmentCoordinates, SearchLocation.CircuitReferenceDrawings, SearchLocation.Breakers) || SearchReplaceMode == Mode.SearchOnly)
                        {
                            var circuitequipmentcoordinate = from circuit in DomainProjectContext.ProjectDataStore.Project.Circuits
                                                             where !circuit.IsTemplate
                                                             from cec in circuit.CircuitEquipmentCoordinates
                                                             orderby circuit.CircuitOrder
                                                             select new SearchTreeRecord(circuit.CircuitID, cec.CircuitEquipmentCoordinatesID, SearchTreeRecordType.CircuitEquipmentCoordinates, cec.HeaterNumber, false);
                            dataSource.AddRange(circuitequipmentcoordinate);
                            if (m_SearchLocation.ValueIn(SearchLocation.Project, SearchLocation.Segments, SearchLocation.CircuitReferenceDrawings, SearchLocation.Breakers) || SearchReplaceMode == Mode.SearchOnly)
                            {


                                // Segments pass their connection's ID as first argument, and
                                // ordering by circuit, connection and segment order keeps them in
                                // project sequence.
                                var segments = from circuit in DomainProjectContext.ProjectDataStore.Project.Circuits
                                               where !circuit.IsTemplate
                                               from cxn in circuit.Connections
                                               from segment in cxn.Segments
                                               orderby circuit.CircuitOrder, cxn.ConnectionOrder, segment.SegmentOrder
                                               select new SearchTreeRecord(segment.Connection.ID, segment.SegmentID, SearchTreeRecordType.Segment, segment.SegmentName, false);

                                dataSource.AddRange(segments);

                                if (m_SearchLocation.ValueIn(SearchLocation.Project, SearchLocation.CircuitReferenceDrawings, SearchLocation.Breakers )  || SearchReplaceMode == Mode.SearchOnly)
                                {
                                    var circuitReferenceDrawing = from circuit in DomainProjectContext.ProjectDataStore.Project.Circuits
                                                                  where !circuit.IsTemplate
                                                                  from crd in circuit.CircuitReferenceDrawings
                                                                  orderby circuit.CircuitOrder
                                                                  select new SearchTreeRecord(circuit.CircuitID, crd.CircuitReferenceDrawingID, SearchTreeRecordType.CircuitReferenceDrawings, crd.Number, false);

                                    dataSource.AddRange(circuitReferenceDrawing);
                                    if (m_SearchLocation.ValueIn(SearchLocation.Project, SearchLocation.Breakers)  || SearchReplaceMode == Mode.SearchOnly)
                                    {
                                        // Breakers are ordered by panel name and carry their
                                        // panel's ID as first argument.
                                        var breakers = from panel in DomainProjectContext.ProjectDataStore.Project.Panels
                                                       from p in panel.Breakers
                                                       orderby panel.PanelName
                                                       select new SearchTreeRecord(panel.PanelID, p.BreakerID, SearchTreeRecordType.Breakers, p.BreakerNumber, false);
                                        dataSource.AddRange(breakers);
                                    }

                                }
                            }
                        }
                    }
                }
            }
            // ExpandAll shows every level; checkboxes appear only in replace mode, since Find
            // ignores ticks.
            m_treeCircuitSegments.DataSource = dataSource;
            m_treeCircuitSegments.ExpandAll();
            m_treeCircuitSegments.OptionsView.ShowCheckBoxes = SearchReplaceMode == Mode.SearchAndReplace;
            // With no property chosen the ownership filter is skipped.
            var propertyToReplace = (ISearchableProperty)m_luePropertyToReplace.Properties.GetDataSourceRowByKeyValue(m_luePropertyToReplace.EditValue);
            if (propertyToReplace == null)
                return;
            SetEditabilityByOwnership(ReplaceableProperties.RequiresOwnershipToReplace(propertyToReplace));
        }

        public bool IsCurrentUserOwner(Circuit circuit)
        {
            // Owned means the circuit has an owner and either that owner's Windows SID equals the
            // current user's or CircuitOwnerUser has an empty UserID. A circuit without an owner
            // is never counted as owned.
            return circuit.CircuitOwner != null && (circuit.CircuitOwner.User.WindowsUserSecurityIdentifier == DomainProjectContext.Agent.CurrentUser.WindowsUserSecurityIdentifier || circuit.CircuitOwnerUser.UserID == Guid.Empty);
        }

        private void SetEditabilityByOwnership(bool mustBeOwned)
        {
            // Runs over every node after each tree rebuild, so earlier ticks on circuits and
            // panels are overwritten. CheckAll and UncheckAll act on the node together with its
            // descendants.
            foreach (var node in m_treeCircuitSegments.GetAllNodes())
            {
                var record = m_treeCircuitSegments.GetDataRecordByNode(node) as SearchTreeRecord;
                
                // A node without a SearchTreeRecord stops the whole loop, leaving the remaining
                // nodes as they were.
                if (record == null)
                    return;

                if (record.RecordType == SearchTreeRecordType.Circuit)
                {
                    // Example: for a property needing ownership, a circuit owned by someone else
                    // is hidden and unticked along with its children, so Replace gathers none of
                    // its IDs; with mustBeOwned false every circuit is shown and ticked.
                    if (record.Owned || !mustBeOwned)
                    {
                        node.CheckAll();
                        node.Visible = true;
                    }
                    else
                    {
                        node.UncheckAll();
                        node.Visible = false;

                    }
                }
                // Panels are shown and ticked regardless of ownership.
                if (record.RecordType == SearchTreeRecordType.Panel)
                {
                    node.CheckAll();
                    node.Visible = true;
                }
                
            }

        }

        

        private void UpdateControlStatus()
        {
            // The Find editor stays usable in search mode and in replace mode without assign-all,
            // since with assign-all no matching is done.
            var replacePropertyVisible = SearchReplaceMode == Mode.SearchOnly || !AssignAll;
            m_lblFind.Enabled = replacePropertyVisible;
            m_lblFind.Enabled = replacePropertyVisible;
            m_ctmeFind.Enabled = replacePropertyVisible;

            // Find and Replace buttons swap visibility with the mode, so only one action is
            // offered at a time.
            m_btnFind.Visible = SearchReplaceMode == Mode.SearchOnly;

            var replaceVisible = SearchReplaceMode == Mode.SearchAndReplace;
            m_gcReplaceValuesFor.Enabled = replaceVisible;
            m_chkAssignAll.Enabled = replaceVisible;
            m_lblReplaceWith.Enabled = replaceVisible;
            m_ctmeReplace.Enabled = replaceVisible;
            m_btnReplace.Visible = replaceVisible;
        }

        private void SearchAndReplaceForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Covers closing by means other than the Close button; removing a handler that is no
            // longer subscribed does nothing.
            this.DomainProjectContext.ProjectDataRefreshed -= this.ProjectContext_ProjectDataRefreshed;
        }
    }
}
