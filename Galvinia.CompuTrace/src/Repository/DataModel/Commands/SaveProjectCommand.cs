/*
 * Saves a project and the objects it owns in one pass over the same connection and transaction.
 * The project row is deleted, inserted or updated by its entity-state flags, and when it is dirty
 * each child collection is handed to that child's own save command, which decides per item. After
 * that, segment nodes reached through the project's circuits are deleted when flagged deleted, or
 * all of them when the project itself is deleted. Construction clears the shared SQL builder and
 * added-node record, so GetScript reflects what was gathered after that point.
 */
using System.Linq;
using System.Data;
using Galvinia.CompuTrace.Repository.DataModel.Commands;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Data.DTO;
using System.Data.SqlClient;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    /// <summary>
    /// Extends the project update command with child saving and orphaned node cleanup.
    /// </summary>
    public class SaveProjectCommand : UpdateProjectCommand
    {

        #region Query Text

        /// <summary>
        /// Key filter on ProjectID passed to the delete command.
        /// </summary>
        private readonly string whereSql = @"
               WHERE [Project].[ProjectID] = @ProjectID
               ";

        #endregion

        #region Constructor

        #region General Constructor
        public SaveProjectCommand(Galvinia.CompuTrace.Data.DTO.Interface.IProject source)
            : base(source)
        {
            // Clears the SQL builder and added-node record reached through AddCommand and
            // AddNodeCommand; a second SaveProjectCommand created later clears them again.
            AddCommand.ClearSqlBuilder();
            AddNodeCommand.ClearAddedNodes();
        }

        public virtual string GetScript()
        {
            // Returns whatever the shared builder holds at the time of the call, so call it after
            // Save to see that save's text.
            return AddCommand.sbSql.ToString();
        }

        #endregion

        #endregion

        #region Local

        private Galvinia.CompuTrace.Data.DTO.Interface.IProject _instance { get { return (Galvinia.CompuTrace.Data.DTO.Interface.IProject)_source; } }
        private IEntityState _instanceState { get { return (IEntityState)_source; } }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the source with any _recursive collections if the IEntityState specifies to do so.
        /// </summary>
        public override void Save(System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction = null)
        {
            var state = _instanceState;
            // Deleted is tested first, so a deleted project is never inserted or updated.
            if (state.IsDeleted)
            {
                new DeleteProjectCommand(_instance, whereSql).Delete(connection, dbTransaction);
            }
            else if (state.IsNew)
            {
                // A new project goes through the add command; the child-save overload is not
                // called on this path.
                new AddProjectCommand(_instance).Add(connection, dbTransaction);
            }
            else if (state.IsDirty)
            {
                if (state.IsSelfDirty)
                {
                    this.Execute(connection, dbTransaction);
                    // Cleared before the overload runs, so the overload skips its own Update and
                    // goes straight to the children.
                    state.IsSelfDirty = false; // reset for any recursion
                }
                // Children are saved only in this dirty branch; a project that is not dirty does
                // not reach them.
                Save(state, connection, dbTransaction);
            }

            // Runs after every branch, and for a deleted project it passes true so every collected
            // node is deleted.
            RemoveOrphanedSegmentNodes(connection, dbTransaction, state.IsDeleted);
        }

        /// <summary>
        /// Using the passed VState state flags, determines if recursion of dependent instances is needed and does Save on any child object that needs it.
        /// NOTE:  This includes children of children.
        /// </summary>
        public virtual void Save(IEntityState instance, System.Data.SqlClient.SqlConnection connection, System.Data.SqlClient.SqlTransaction dbTransaction)
        {
            // False when reached from Save above, so here the row is updated only for a direct
            // caller.
            if (instance.IsSelfDirty)
            {
                Update(connection, dbTransaction);
            }

            // Each collection is saved in this fixed order; a null project or null collection is
            // skipped rather than throwing.
            _instance?.PipeTypes?.ForEach(i => { new SavePipeTypeCommand(i).Save(connection, dbTransaction); });
            _instance?.AvailableComponents?.ForEach(i => { new SaveAvailableComponentCommand(i).Save(connection, dbTransaction); });
            _instance?.BillOfMaterialsCustomEntries?.ForEach(i => { new SaveBillOfMaterialsCustomEntryCommand(i).Save(connection, dbTransaction); });
            _instance?.Circuits?.ForEach(i => { new SaveCircuitCommand(i).Save(connection, dbTransaction); });
            _instance?.CircuitReferenceDrawings?.ForEach(i => { new SaveCircuitReferenceDrawingCommand(i).Save(connection, dbTransaction); });
            _instance?.ExternalLoadCircuits?.ForEach(i => { new SaveExternalLoadCircuitCommand(i).Save(connection, dbTransaction); });
            _instance?.HeatSinks?.ForEach(i => { new SaveHeatSinkCommand(i).Save(connection, dbTransaction); });
            _instance?.InsulationTypes?.ForEach(i => { new SaveInsulationTypeCommand(i).Save(connection, dbTransaction); });
            _instance?.Panels?.ForEach(i => { new SavePanelCommand(i).Save(connection, dbTransaction); });
            _instance?.ProcessFluids?.ForEach(i => { new SaveProcessFluidCommand(i).Save(connection, dbTransaction); });
            _instance?.ProjectCatalogPartExtraRequirements?.ForEach(i => { new SaveProjectCatalogPartExtraRequirementCommand(i).Save(connection, dbTransaction); });
            _instance?.ProjectDefaultComponents?.ForEach(i => { new SaveProjectDefaultComponentCommand(i).Save(connection, dbTransaction); });
            _instance?.ProjectDefaultMIQSpecifications?.ForEach(i => { new SaveProjectDefaultMIQSpecificationCommand(i).Save(connection, dbTransaction); });
            _instance?.ProjectDefaultTagNames?.ForEach(i => { new SaveProjectDefaultTagNameCommand(i).Save(connection, dbTransaction); });
            _instance?.ProjectOwners?.ForEach(i => { new SaveProjectOwnerCommand(i).Save(connection, dbTransaction); });
            // Each child command makes its own deleted/new/dirty choice, so clean children cause
            // no database call.
            _instance?.SelectableCatalogParts?.ForEach(i => { new SaveSelectableCatalogPartCommand(i).Save(connection, dbTransaction); });
        }

        /// <summary>
        /// Collects nodes from each circuit's first connection's segments and deletes them by
        /// NodeID when they are flagged deleted or when isProjectDeleted is true.
        /// </summary>
        public virtual void RemoveOrphanedSegmentNodes(
            SqlConnection connection, SqlTransaction dbTransaction, bool isProjectDeleted = false)
        {
            // Null circuits, connections, segments or node lists contribute no nodes; list is null
            // only when the project or its Circuits is null.
            var list =
                this._instance?
                    .Circuits?
                    .SelectMany(c => c?.Connections?.FirstOrDefault()?.Segments?.SelectMany(sg => sg?.Nodes ?? Enumerable.Empty<Node>()) ?? Enumerable.Empty<Node>());
            if (list != null && list.Any(n => n.IsDeleted || isProjectDeleted))
            {
                // Distinct removes repeats, so a node shared by several segments is deleted once;
                // for nodes with IDs 5, 5 and 7 where a 5 is flagged deleted, this yields just 5.
                var nodeIDs = list.Where(n => n.IsDeleted || isProjectDeleted).Select(n => n.NodeID).Distinct();
                // Groups nodes by ID so each deleted ID can be mapped back to one Node object for
                // the delete command.
                var lkpNodes = list.ToLookup(l => l.NodeID);

                nodeIDs.ToList().ForEach(i =>
                {
                    // Uses the first node with that ID, even if a different copy carries the
                    // deleted flag.
                    new DeleteNodeCommand(lkpNodes[i].FirstOrDefault()).Delete(connection, dbTransaction);
                });
            }
        }

        #endregion
    }
}
