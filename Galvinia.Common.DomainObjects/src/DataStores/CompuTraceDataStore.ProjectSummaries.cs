/*
 * Builds a collaboration summary of a project: every owner assignment on its circuits, external
 * load circuits, panels, insulation types, pipe types, process fluids, heat sinks and on the
 * project itself. Both methods run the same eight queries against the shared _entities context,
 * turn each owner row into an EntityOwner, and merge the results with Union into one list. The
 * name-based method first resolves the name to a project ID and gives up early when none matches.
 * Neither method writes anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataMaps.ImportExport;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IDataStore, IReferenceDataStore, IUserDataStore, IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
    {
        /// <summary>
        /// Returns a summary even when the ID matches no project; in that case every query comes
        /// back empty and Owners is an empty list rather than null.
        /// </summary>
        public ProjectCollaborationSummaryModel GetProjectSummaryByID(Guid projectID)
        {
            // Get assigned collaborations
            List<EntityOwner> circuits = _entities.CircuitOwners.Include("User")
                .Where(e => e.Circuit.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            // Each query loads its matching owner rows, with their User, through ToList before
            // calling ToEntityOwner, so the conversion runs in memory on loaded objects and not as
            // part of the database query.
            List<EntityOwner> externalCircuits = _entities.ExternalLoadCircuitOwners.Include("User")
                .Where(e => e.ExternalLoadCircuit.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            // Read past this context's cache: the panel form saves panel owners through a context of its own.
            List<EntityOwner> panels = _entities.PanelOwners.AsNoTracking().Include("User")
                .Where(e => e.Panel.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> insulationTypes = _entities.InsulationTypeOwners.Include("User")
                .Where(e => e.InsulationType.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> pipeTypes = _entities.PipeTypeOwners.Include("User")
                .Where(e => e.PipeType.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> processFluids = _entities.ProcessFluidOwners.Include("User")
                .Where(e => e.ProcessFluid.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> heatSinks = _entities.HeatSinkOwners.Include("User")
                .Where(e => e.HeatSink.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            // This sequence stays lazy after its ToList, so ToEntityOwner runs here only when the
            // Union below enumerates it, once.
            IEnumerable<EntityOwner> projectOwners = _entities.ProjectOwners.Include("User")
                .Where(po => po.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner());

            // Union keeps first-seen order (circuits, then external circuits, panels, insulation
            // types, pipe types, process fluids, heat sinks, project) and drops any later
            // EntityOwner that is equal to an earlier one under its default equality. For example,
            // if a circuit row and a panel row map to equal EntityOwner values, only the circuit's
            // copy is kept.
            List<EntityOwner> combinedOwners = circuits.Union(externalCircuits).Union(panels).Union(insulationTypes)
                .Union(pipeTypes).Union(processFluids).Union(heatSinks).Union(projectOwners).ToList();

            // Create Import/Export summary
            return new ProjectCollaborationSummaryModel() { ID = projectID, Owners = combinedOwners };
        }
        /// <summary>
        /// Looks up the project by exact name match and otherwise builds the same owner list as
        /// GetProjectSummaryByID. If several projects share the name, the one FirstOrDefault
        /// returns is used.
        /// </summary>
        public ProjectCollaborationSummaryModel GetProjectSummaryByName(String projectName)
        {
            // Get assigned collaborations
            Guid? projectID = _entities.Projects.FirstOrDefault(p => p.ProjectName == projectName)?.ProjectID;

            // A missing or unmatched name yields null here, unlike the ID lookup, which returns an
            // empty summary.
            if (!projectID.HasValue)
                return null;

            List<EntityOwner> circuits = _entities.CircuitOwners.Include("User")
                .Where(e => e.Circuit.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> externalCircuits = _entities.ExternalLoadCircuitOwners.Include("User")
                .Where(e => e.ExternalLoadCircuit.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> panels = _entities.PanelOwners.Include("User")
                .Where(e => e.Panel.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> insulationTypes = _entities.InsulationTypeOwners.Include("User")
                .Where(e => e.InsulationType.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> pipeTypes = _entities.PipeTypeOwners.Include("User")
                .Where(e => e.PipeType.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> processFluids = _entities.ProcessFluidOwners.Include("User")
                .Where(e => e.ProcessFluid.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            List<EntityOwner> heatSinks = _entities.HeatSinkOwners.Include("User")
                .Where(e => e.HeatSink.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner()).ToList();
            IEnumerable<EntityOwner> projectOwners = _entities.ProjectOwners.Include("User")
                .Where(po => po.ProjectID == projectID).ToList().Select(e => e.ToEntityOwner());

            // Same merge and order as the ID method. The nullable projectID was checked above, so
            // projectID.Value below cannot throw.
            List<EntityOwner> combinedOwners = circuits.Union(externalCircuits).Union(panels).Union(insulationTypes)
                .Union(pipeTypes).Union(processFluids).Union(heatSinks).Union(projectOwners).ToList();

            // Create Import/Export summary
            return new ProjectCollaborationSummaryModel() { ID = projectID.Value, Owners = combinedOwners };
        }
    }
}
