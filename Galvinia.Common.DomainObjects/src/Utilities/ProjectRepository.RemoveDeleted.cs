/*
 * Deletes from an Entity Framework context the database rows that match domain objects flagged for
 * removal. The caller passes domain objects grouped by type name, and RemoveDeletedObjects runs
 * DeleteObjects once per entity type in a fixed sequence, ending with Project. For each group that
 * is present, DeleteObjects reads the ids through a selector and marks the matching entities as
 * removed, using eager-loading queries for Connection and Project and per-id lookups for every
 * other type. Nothing is saved here, so the removals reach the database only when the caller later
 * saves the context.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess.Model;

#endregion

namespace Galvinia.Common.DomainObjects.Utilities
{ 
    internal static partial class ProjectRepository
    {
        /// <summary>
        /// Each call pairs an EF model type with its domain type of the same short name, the
        /// context set to remove from, and the domain property that holds the key. Types with no
        /// group in the lookup are skipped. The calls run strictly in the order written, and each
        /// one also triggers UpdateDeletedCircuitStatus before its removals.
        /// </summary>
        private static void RemoveDeletedObjects(ComputraceEntities dbContext, ILookup<string, IDataObjectsPropertyEvents> objects)
        {
            // Design segment child types such as heat sinks, heat-up points, heater sets, MIQ
            // heaters and format arguments are handled here, before DesignSegment itself on the
            // line below.
            DeleteObjects<EFDataAccess.Model.DesignSegmentHeatSink, DataObjects.DesignSegmentHeatSink>(objects, dbContext.DesignSegmentHeatSinks,
                o => o.SegmentHeatSinkID);
            DeleteObjects<EFDataAccess.Model.DesignSegmentHeatUpCoolDownPoint, DataObjects.DesignSegmentHeatUpCoolDownPoint>(objects,
                dbContext.DesignSegmentHeatUpCoolDownPoints, o => o.DesignSegmentHeatUpCoolDownPointID);
            DeleteObjects<EFDataAccess.Model.DesignSegmentHeaterSet, DataObjects.DesignSegmentHeaterSet>(objects, dbContext.DesignSegmentHeaterSets,
              o => o.DesignSegmentHeaterSetID);
            DeleteObjects<EFDataAccess.Model.DesignSegmentMIQHeater, DataObjects.DesignSegmentMIQHeater>(objects, dbContext.DesignSegmentMIQHeaters,
               o => o.DesignSegmentMIQHeaterID);
            DeleteObjects<EFDataAccess.Model.DesignSegmentFormatArgument, DataObjects.DesignSegmentFormatArgument>(objects,
                 dbContext.DesignSegmentFormatArguments, o => o.DesignSegmentFormatArgumentID);
            // DesignSegment shares the SegmentID selector name with Segment further down, but each
            // call reads the id from its own domain type and looks it up in its own set.
            DeleteObjects<EFDataAccess.Model.DesignSegment, DataObjects.DesignSegment>(objects, dbContext.DesignSegments, o => o.SegmentID);
            DeleteObjects<EFDataAccess.Model.DesignHeaterSetBreaker, DataObjects.DesignHeaterSetBreaker>(objects, dbContext.DesignHeaterSetBreakers,
               o => o.DesignHeaterSetBreakerID);
            DeleteObjects<EFDataAccess.Model.DesignMIQHeater, DataObjects.DesignMIQHeater>(objects, dbContext.DesignMIQHeaters,
              o => o.DesignMIQHeaterID);
            DeleteObjects<EFDataAccess.Model.DesignHeaterSet, DataObjects.DesignHeaterSet>(objects, dbContext.DesignHeaterSets,
              o => o.DesignHeaterSetID);
            DeleteObjects<EFDataAccess.Model.DesignConnection, DataObjects.DesignConnection>(objects, dbContext.DesignConnections, o => o.ConnectionID);
            DeleteObjects<EFDataAccess.Model.DesignCircuitBreaker, DataObjects.DesignCircuitBreaker>(objects, dbContext.DesignCircuitBreakers,
              o => o.DesignCircuitBreakerID);
            DeleteObjects<EFDataAccess.Model.DesignCircuit, DataObjects.DesignCircuit>(objects, dbContext.DesignCircuits, o => o.CircuitID);
            DeleteObjects<EFDataAccess.Model.SegmentReference, DataObjects.SegmentReference>(objects, dbContext.SegmentReferences, o => o.SegmentReferenceID);
            DeleteObjects<EFDataAccess.Model.SegmentHeatSink, DataObjects.SegmentHeatSink>(objects, dbContext.SegmentHeatSinks, o => o.SegmentHeatSinkID);
            DeleteObjects<EFDataAccess.Model.BillOfMaterialsSpecialEntry, DataObjects.BillOfMaterialsSpecialEntry>(objects, dbContext.BillOfMaterialsSpecialEntries, o => o.BillOfMaterialsSpecialEntryID);
            DeleteObjects<EFDataAccess.Model.BillOfMaterialsEntry, DataObjects.BillOfMaterialsEntry>(objects, dbContext.BillOfMaterialsEntries, o => o.BillOfMaterialsEntryID);
            // For example, if the lookup holds two DataObjects.Segment items under "Segment" with
            // SegmentIDs A and B, the default branch calls Find for A and for B and removes each
            // row it finds.
            DeleteObjects<EFDataAccess.Model.Segment, DataObjects.Segment>(objects, dbContext.Segments, o => o.SegmentID);
            DeleteObjects<EFDataAccess.Model.ConnectionMIQUsageMarking, DataObjects.ConnectionMIQUsageMarking>(objects, dbContext.ConnectionMIQUsageMarkings, o => o.ConnectionMIQUsageMarkingID);
            // ConnectionMIQSpecification and ConnectionComponent are selected by ConnectionID
            // rather than an id of their own, so Find succeeds only if that value is their primary
            // key in the model.
            DeleteObjects<EFDataAccess.Model.ConnectionMIQSpecification, DataObjects.ConnectionMIQSpecification>(objects, dbContext.ConnectionMIQSpecifications, o => o.ConnectionID);
            DeleteObjects<EFDataAccess.Model.ConnectionComponentTag, DataObjects.ConnectionComponentTag>(objects, dbContext.ConnectionComponentTags, o => o.ConnectionComponentTagID);
            DeleteObjects<EFDataAccess.Model.ConnectionComponent, DataObjects.ConnectionComponent>(objects, dbContext.ConnectionComponents, o => o.ConnectionID);
            DeleteObjects<EFDataAccess.Model.Connection, DataObjects.Connection>(objects, dbContext.Connections, o => o.ConnectionID);
            DeleteObjects<EFDataAccess.Model.MIQCircuitOverride, DataObjects.MIQCircuitOverride>(objects, dbContext.MIQCircuitOverrides, o => o.MIQCircuitOverrideID);
            DeleteObjects<EFDataAccess.Model.CircuitEquipmentCoordinate, DataObjects.CircuitEquipmentCoordinate>(objects, dbContext.CircuitEquipmentCoordinates, o => o.CircuitEquipmentCoordinatesID);
            DeleteObjects<EFDataAccess.Model.CircuitReferenceDrawing, DataObjects.CircuitReferenceDrawing>(objects, dbContext.CircuitReferenceDrawings, o => o.CircuitReferenceDrawingID);
            DeleteObjects<EFDataAccess.Model.CircuitReference, DataObjects.CircuitReference>(objects, dbContext.CircuitReferences, o => o.CircuitReferenceID);

            // Owner types such as CircuitOwner, ProcessFluidOwner, PipeTypeOwner,
            // InsulationTypeOwner, HeatSinkOwner, PanelOwner and ProjectOwner are looked up by the
            // id of the record they belong to. Each owner call comes right before the call for
            // that record's own type.
            DeleteObjects<EFDataAccess.Model.CircuitOwner, DataObjects.CircuitOwner>(objects, dbContext.CircuitOwners, o => o.CircuitID);
            DeleteObjects<EFDataAccess.Model.Circuit, DataObjects.Circuit>(objects, dbContext.Circuits, o => o.CircuitID);
            DeleteObjects<EFDataAccess.Model.ProcessFluidOwner, DataObjects.ProcessFluidOwner>(objects, dbContext.ProcessFluidOwners, o => o.ProcessFluidID);
            DeleteObjects<EFDataAccess.Model.ProcessFluid, DataObjects.ProcessFluid>(objects, dbContext.ProcessFluids, o => o.ProcessFluidID);
            DeleteObjects<EFDataAccess.Model.PipeSize, DataObjects.PipeSize>(objects, dbContext.PipeSizes, o => o.PipeSizeID);
            DeleteObjects<EFDataAccess.Model.PipeTypeOwner, DataObjects.PipeTypeOwner>(objects, dbContext.PipeTypeOwners, o => o.PipeTypeID);
            DeleteObjects<EFDataAccess.Model.PipeType, DataObjects.PipeType>(objects, dbContext.PipeTypes, o => o.PipeTypeID);
            DeleteObjects<EFDataAccess.Model.InsulationKValue, DataObjects.InsulationKValue>(objects, dbContext.InsulationKValues, o => o.InsulationKValueID);
            DeleteObjects<EFDataAccess.Model.InsulationDimension, DataObjects.InsulationDimension>(objects, dbContext.InsulationDimensions, o => o.InsulationDimensionID);
            DeleteObjects<EFDataAccess.Model.InsulationTypeOwner, DataObjects.InsulationTypeOwner>(objects, dbContext.InsulationTypeOwners, o => o.InsulationTypeID);
            DeleteObjects<EFDataAccess.Model.InsulationType, DataObjects.InsulationType>(objects, dbContext.InsulationTypes, o => o.InsulationTypeID);
            DeleteObjects<EFDataAccess.Model.HeatSinkPipeProperty, DataObjects.HeatSinkPipeProperty>(objects, dbContext.HeatSinkPipeProperties, o => o.HeatSinkPipePropertyID);
            DeleteObjects<EFDataAccess.Model.HeatSinkOwner, DataObjects.HeatSinkOwner>(objects, dbContext.HeatSinkOwners, o => o.HeatSinkID);
            DeleteObjects<EFDataAccess.Model.HeatSink, DataObjects.HeatSink>(objects, dbContext.HeatSinks, o => o.HeatSinkID);
            DeleteObjects<EFDataAccess.Model.ExternalLoadCircuitBreaker, DataObjects.ExternalLoadCircuitBreaker>(objects, dbContext.ExternalLoadCircuitBreakers, o => o.ExternalLoadCircuitBreakerID);
            DeleteObjects<EFDataAccess.Model.Breaker, DataObjects.Breaker>(objects, dbContext.Breakers, o => o.BreakerID);

            DeleteObjects<EFDataAccess.Model.PanelOwner, DataObjects.PanelOwner>(objects, dbContext.PanelOwners, o => o.PanelID);
            DeleteObjects<EFDataAccess.Model.Panel, DataObjects.Panel>(objects, dbContext.Panels, o => o.PanelID);
            
            // External-load bill-of-materials entries and circuit owners are processed before
            // ExternalLoadCircuit on the lines that follow.
            DeleteObjects<EFDataAccess.Model.BillOfMaterialsExternalLoadEntry, DataObjects.BillOfMaterialsExternalLoadEntry>(objects, dbContext.BillOfMaterialsExternalLoadEntries, o => o.BillOfMaterialsExternalLoadEntryID);
            DeleteObjects<EFDataAccess.Model.ExternalLoadCircuitOwner, DataObjects.ExternalLoadCircuitOwner>(objects, dbContext.ExternalLoadCircuitOwners, o => o.ExternalLoadCircuitID);
            DeleteObjects<EFDataAccess.Model.ExternalLoadCircuit, DataObjects.ExternalLoadCircuit>(objects, dbContext.ExternalLoadCircuits, o => o.ExternalLoadCircuitID);
            DeleteObjects<EFDataAccess.Model.BillOfMaterialsCustomEntry, DataObjects.BillOfMaterialsCustomEntry>(objects, dbContext.BillOfMaterialsCustomEntries, o => o.BillOfMaterialsCustomEntryID);
            // ProjectDefaultComponent is selected by ProjectID, so the default branch passes a
            // project id to Find for this set.
            DeleteObjects<EFDataAccess.Model.ProjectDefaultComponent, DataObjects.ProjectDefaultComponent>(objects, dbContext.ProjectDefaultComponents, o => o.ProjectID);
            DeleteObjects<EFDataAccess.Model.ProjectDefaultTagName, DataObjects.ProjectDefaultTagName>(objects, dbContext.ProjectDefaultTagNames, o => o.ProjectDefaultTagNameID);
            DeleteObjects<EFDataAccess.Model.ProjectCatalogPartExtraRequirement, DataObjects.ProjectCatalogPartExtraRequirement>(objects, dbContext.ProjectCatalogPartExtraRequirements, o => o.ProjectCatalogPartExtraRequirementID);

            DeleteObjects<EFDataAccess.Model.AvailableComponent, DataObjects.AvailableComponent>(objects, dbContext.AvailableComponents, e => e.AvailableComponentID);
            DeleteObjects<EFDataAccess.Model.SelectableCatalogPart, DataObjects.SelectableCatalogPart>(objects, dbContext.SelectableCatalogParts, o => o.SelectableCatalogPartID);
            DeleteObjects<EFDataAccess.Model.ProjectOwner, DataObjects.ProjectOwner>(objects, dbContext.ProjectOwners, o => o.ProjectID);

            // Project comes last, after every other type in this list, including ProjectOwner.
            DeleteObjects<EFDataAccess.Model.Project, DataObjects.Project>(objects, dbContext.Projects, o => o.ProjectID);
          
        }

        /// <summary>
        /// TEntity's short name is used as the lookup key, so the caller must group domain objects
        /// under that exact name, for example "Segment". The idSelector casts each grouped object
        /// to TDomain, and an object of any other type under that key throws when the ids are
        /// enumerated.
        /// </summary>
        private static void DeleteObjects<TEntity, TDomain>(ILookup<string, IDataObjectsPropertyEvents> domainObjects, System.Data.Entity.IDbSet<TEntity> dbContext,
            Func<TDomain, Guid> idSelector) where TEntity : class where TDomain : IDataObjectsPropertyEvents
        {
            // typeof(...).Name has no namespace, which lets EFDataAccess.Model.X and DataObjects.X
            // share the key "X".
            var key = typeof (TEntity).Name;
            // When the key is missing, the method returns before UpdateDeletedCircuitStatus runs,
            // so that call happens only for types that have objects to delete.
            if (!domainObjects.Contains(key))
            {
                return;
            }

            // This runs before any entity of this type is marked for removal.
            UpdateDeletedCircuitStatus<TEntity>(domainObjects);

            // The Select is lazy, so the casts and selector calls run only when the ids are
            // enumerated: inside the query for Connection and Project, or by the foreach in the
            // default branch.
            var objIds = domainObjects[key].Select(o => idSelector((TDomain) o));
            // Connection and Project are matched by their literal type names. Every other type
            // goes through the default branch.
            switch (key)
            {
                case "Connection":
                    // The cast with as requires the set passed for Connection to be a DbSet of
                    // Connection, because any other IDbSet gives null here. The two Include calls
                    // load ConnectionDefaultComponent and DefaultMIQSpecification together with
                    // the matching rows, so those related entities are tracked by the context when
                    // RemoveRange marks the connections.
                    var conns = (dbContext as System.Data.Entity.DbSet<EFDataAccess.Model.Connection>)
                        .Include("ConnectionDefaultComponent")
                        .Include("DefaultMIQSpecification")
                        .Where(o => objIds.Contains(o.ConnectionID));
                    (dbContext as System.Data.Entity.DbSet<EFDataAccess.Model.Connection>).RemoveRange(conns);
                    break;
                // Same approach as Connection: projects are loaded with ProjectDefaultComponent
                // and DefaultMIQSpecification and removed as one range. The set must again be a
                // DbSet of Project.
                case "Project":
                    var projs = (dbContext as System.Data.Entity.DbSet<EFDataAccess.Model.Project>)
                          .Include("ProjectDefaultComponent")
                          .Include("DefaultMIQSpecification")
                          .Where(o => objIds.Contains(o.ProjectID));
                    (dbContext as System.Data.Entity.DbSet<EFDataAccess.Model.Project>).RemoveRange(projs);
                    break;
                default:
                    // Each id is handled separately, so a group of n objects can mean up to n Find
                    // lookups.
                    foreach (var idValue in objIds)
                    {
                        // Find returns an entity the context already tracks without querying.
                        // Otherwise it queries the database by primary key, so the selected Guid
                        // must be the entity's single key value.
                        var foundObject = dbContext.Find(idValue);
                        // An id with no matching row is skipped silently, so objects that were
                        // never saved do not cause an error.
                        if(foundObject != null)
                        {
                            dbContext.Remove(foundObject);
                        }                        
                    }

                    break;
            }
        }
    }
}
