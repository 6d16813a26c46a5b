/*
 * Stages new domain objects for insertion into an Entity Framework context by converting them to
 * entity objects and adding them to the matching DbSets. The caller passes a lookup that groups
 * domain objects by type name. InsertNewObjects walks a fixed list of entity and domain type pairs
 * and hands each pair to InsertObjects. For each type with objects, InsertObjects maps the group
 * through AutoMapper via DomainToData, keeps one entity per Guid chosen by a per-type selector,
 * adds the entities to the set and then calls InsertCircuitStatus with the same lookup. Nothing is
 * written to the database here; the entities are only marked as added on the context passed in.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Data = Galvinia.Common.EFDataAccess.Model;
using Domain = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.Utilities
{
    internal static partial class ProjectRepository
    {
        /// <summary>
        /// Each call pairs an entity type and a domain type with the same simple name. That matters
        /// because InsertObjects checks the lookup by the entity type's name, while DomainToData
        /// reads it by the domain type's name. The selector passed with each pair is the key used
        /// to drop duplicates, so it decides which objects of that type reach the set.
        /// </summary>
        private static void InsertNewObjects(Data.ComputraceEntities dbContext, ILookup<string, Domain.IDataObjectsPropertyEvents> objects)
        {
            
            // Types are handled in this sequence, so InsertCircuitStatus also runs per type in
            // this sequence, each time right after that type's entities are added.
            InsertObjects<Data.Project, Domain.Project>(objects, dbContext.Projects, (arg) => { return arg.ProjectID; });
            InsertObjects<Data.SelectableCatalogPart, Domain.SelectableCatalogPart>(objects, dbContext.SelectableCatalogParts, (arg) => { return arg.SelectableCatalogPartID; });
            InsertObjects<Data.AvailableComponent, Domain.AvailableComponent>(objects, dbContext.AvailableComponents, (arg) => { return arg.AvailableComponentID; });
            InsertObjects<Data.ProjectCatalogPartExtraRequirement, Domain.ProjectCatalogPartExtraRequirement>(objects, dbContext.ProjectCatalogPartExtraRequirements, (arg) => { return arg.ProjectCatalogPartExtraRequirementID; });
            InsertObjects<Data.ProjectDefaultTagName, Domain.ProjectDefaultTagName>(objects, dbContext.ProjectDefaultTagNames, (arg) => { return arg.ProjectDefaultTagNameID; });
            // This selector returns ProjectID, not a ProjectDefaultComponentID, so only the first
            // new ProjectDefaultComponent per ProjectID is added. Pairs below whose selector
            // returns another type's ID collapse the same way, such as the owner types,
            // ConnectionComponent and ConnectionMIQSpecification.
            InsertObjects<Data.ProjectDefaultComponent, Domain.ProjectDefaultComponent>(objects, dbContext.ProjectDefaultComponents, (arg) => { return arg.ProjectID; });
            InsertObjects<Data.BillOfMaterialsCustomEntry, Domain.BillOfMaterialsCustomEntry>(objects, dbContext.BillOfMaterialsCustomEntries, (arg) => { return arg.BillOfMaterialsCustomEntryID; });
            InsertObjects<Data.ExternalLoadCircuit, Domain.ExternalLoadCircuit>(objects, dbContext.ExternalLoadCircuits, (arg) => { return arg.ExternalLoadCircuitID; });
            InsertObjects<Data.ExternalLoadCircuitOwner, Domain.ExternalLoadCircuitOwner>(objects, dbContext.ExternalLoadCircuitOwners, (arg) => { return arg.ExternalLoadCircuitID; });
            InsertObjects<Data.BillOfMaterialsExternalLoadEntry, Domain.BillOfMaterialsExternalLoadEntry>(objects, dbContext.BillOfMaterialsExternalLoadEntries, (arg) => { return arg.BillOfMaterialsExternalLoadEntryID; });
            InsertObjects<Data.Panel, Domain.Panel>(objects, dbContext.Panels, (arg) => { return arg.PanelID; });
            InsertObjects<Data.PanelOwner, Domain.PanelOwner>(objects, dbContext.PanelOwners, (arg) => { return arg.PanelID; });
            InsertObjects<Data.Breaker, Domain.Breaker>(objects, dbContext.Breakers, (arg) => { return arg.BreakerID; });
            InsertObjects<Data.ExternalLoadCircuitBreaker, Domain.ExternalLoadCircuitBreaker>(objects, dbContext.ExternalLoadCircuitBreakers, (arg) => { return arg.ExternalLoadCircuitBreakerID; });
            InsertObjects<Data.Circuit, Domain.Circuit>(objects, dbContext.Circuits, (arg) => { return arg.CircuitID; });
            InsertObjects<Data.CircuitOwner, Domain.CircuitOwner>(objects, dbContext.CircuitOwners, (arg) => { return arg.CircuitID; });
            InsertObjects<Data.CircuitReference, Domain.CircuitReference>(objects, dbContext.CircuitReferences, (arg) => { return arg.CircuitReferenceID; });
            InsertObjects<Data.CircuitReferenceDrawing, Domain.CircuitReferenceDrawing>(objects, dbContext.CircuitReferenceDrawings, (arg) => { return arg.CircuitReferenceDrawingID; });
            InsertObjects<Data.CircuitEquipmentCoordinate, Domain.CircuitEquipmentCoordinate>(objects, dbContext.CircuitEquipmentCoordinates, (arg) => { return arg.CircuitEquipmentCoordinatesID; });
            InsertObjects<Data.MIQCircuitOverride, Domain.MIQCircuitOverride>(objects, dbContext.MIQCircuitOverrides, (arg) => { return arg.MIQCircuitOverrideID; });
            InsertObjects<Data.Connection, Domain.Connection>(objects, dbContext.Connections, (arg) => { return arg.ConnectionID; });
            InsertObjects<Data.ConnectionComponent, Domain.ConnectionComponent>(objects, dbContext.ConnectionComponents, (arg) => { return arg.ConnectionID; });
            InsertObjects<Data.ConnectionComponentTag, Domain.ConnectionComponentTag>(objects, dbContext.ConnectionComponentTags, (arg) => { return arg.ConnectionComponentTagID; });
            InsertObjects<Data.ConnectionMIQSpecification, Domain.ConnectionMIQSpecification>(objects, dbContext.ConnectionMIQSpecifications, (arg) => { return arg.ConnectionID; });
            InsertObjects<Data.ConnectionMIQUsageMarking, Domain.ConnectionMIQUsageMarking>(objects, dbContext.ConnectionMIQUsageMarkings, (arg) => { return arg.ConnectionMIQUsageMarkingID; });
            InsertObjects<Data.Node, Domain.Node>(objects, dbContext.Nodes, (arg) => { return arg.NodeID; });
            InsertObjects<Data.Segment, Domain.Segment>(objects, dbContext.Segments, (arg) => { return arg.SegmentID; });
            InsertObjects<Data.BillOfMaterialsEntry, Domain.BillOfMaterialsEntry>(objects, dbContext.BillOfMaterialsEntries, (arg) => { return arg.BillOfMaterialsEntryID; });
            InsertObjects<Data.BillOfMaterialsSpecialEntry, Domain.BillOfMaterialsSpecialEntry>(objects, dbContext.BillOfMaterialsSpecialEntries, (arg) => { return arg.BillOfMaterialsSpecialEntryID; });
            InsertObjects<Data.SegmentHeatSink, Domain.SegmentHeatSink>(objects, dbContext.SegmentHeatSinks, (arg) => { return arg.SegmentHeatSinkID; });
            InsertObjects<Data.SegmentReference, Domain.SegmentReference>(objects, dbContext.SegmentReferences, (arg) => { return arg.SegmentReferenceID; });
            InsertObjects<Data.HeatSink, Domain.HeatSink>(objects, dbContext.HeatSinks, (arg) => { return arg.HeatSinkID; });
            InsertObjects<Data.HeatSinkOwner, Domain.HeatSinkOwner>(objects, dbContext.HeatSinkOwners, (arg) => { return arg.HeatSinkID; });
            InsertObjects<Data.HeatSinkPipeProperty, Domain.HeatSinkPipeProperty>(objects, dbContext.HeatSinkPipeProperties, (arg) => { return arg.HeatSinkPipePropertyID; });
            InsertObjects<Data.InsulationType, Domain.InsulationType>(objects, dbContext.InsulationTypes, (arg) => { return arg.InsulationTypeID; });
            InsertObjects<Data.InsulationTypeOwner, Domain.InsulationTypeOwner>(objects, dbContext.InsulationTypeOwners, (arg) => { return arg.InsulationTypeID; });
            InsertObjects<Data.InsulationDimension, Domain.InsulationDimension>(objects, dbContext.InsulationDimensions, (arg) => { return arg.InsulationDimensionID; });
            InsertObjects<Data.InsulationKValue, Domain.InsulationKValue>(objects, dbContext.InsulationKValues, (arg) => { return arg.InsulationKValueID; });
            InsertObjects<Data.PipeType, Domain.PipeType>(objects, dbContext.PipeTypes, (arg) => { return arg.PipeTypeID; });
            InsertObjects<Data.PipeTypeOwner, Domain.PipeTypeOwner>(objects, dbContext.PipeTypeOwners, (arg) => { return arg.PipeTypeID; });
            InsertObjects<Data.PipeSize, Domain.PipeSize>(objects, dbContext.PipeSizes, (arg) => { return arg.PipeSizeID; });
            InsertObjects<Data.ProcessFluid, Domain.ProcessFluid>(objects, dbContext.ProcessFluids, (arg) => { return arg.ProcessFluidID; });
            InsertObjects<Data.ProcessFluidOwner, Domain.ProcessFluidOwner>(objects, dbContext.ProcessFluidOwners, (arg) => { return arg.ProcessFluidID; });
            InsertObjects<Data.LogEntry, Domain.LogEntry>(objects, dbContext.LogEntries, (arg) => { return arg.LogEntryID; });
            // The design types keyed by CircuitID, ConnectionID, SegmentID or SegmentHeatSinkID
            // are deduplicated on those IDs, so two new objects sharing one of them yield a single
            // entity.
            InsertObjects<Data.DesignCircuit, Domain.DesignCircuit>(objects, dbContext.DesignCircuits, (arg) => { return arg.CircuitID; });
            InsertObjects<Data.DesignCircuitBreaker, Domain.DesignCircuitBreaker>(objects, dbContext.DesignCircuitBreakers, (arg) => { return arg.DesignCircuitBreakerID; });
            InsertObjects<Data.DesignConnection, Domain.DesignConnection>(objects, dbContext.DesignConnections, (arg) => { return arg.ConnectionID; });
            InsertObjects<Data.DesignHeaterSet, Domain.DesignHeaterSet>(objects, dbContext.DesignHeaterSets, (arg) => { return arg.DesignHeaterSetID; });
            InsertObjects<Data.DesignMIQHeater, Domain.DesignMIQHeater>(objects, dbContext.DesignMIQHeaters, (arg) => { return arg.DesignMIQHeaterID; });
            InsertObjects<Data.DesignHeaterSetBreaker, Domain.DesignHeaterSetBreaker>(objects, dbContext.DesignHeaterSetBreakers, (arg) => { return arg.DesignHeaterSetBreakerID; });
            InsertObjects<Data.DesignSegment, Domain.DesignSegment>(objects, dbContext.DesignSegments, (arg) => { return arg.SegmentID; });
            InsertObjects<Data.DesignSegmentFormatArgument, Domain.DesignSegmentFormatArgument>(objects, dbContext.DesignSegmentFormatArguments, (arg) => { return arg.DesignSegmentFormatArgumentID; });
            InsertObjects<Data.DesignSegmentMIQHeater, Domain.DesignSegmentMIQHeater>(objects, dbContext.DesignSegmentMIQHeaters, (arg) => { return arg.DesignSegmentMIQHeaterID; });
            InsertObjects<Data.DesignSegmentHeaterSet, Domain.DesignSegmentHeaterSet>(objects, dbContext.DesignSegmentHeaterSets, (arg) => { return arg.DesignSegmentHeaterSetID; });
            InsertObjects<Data.DesignSegmentHeatUpCoolDownPoint, Domain.DesignSegmentHeatUpCoolDownPoint>(objects, dbContext.DesignSegmentHeatUpCoolDownPoints, (arg) => { return arg.DesignSegmentHeatUpCoolDownPointID; });
            InsertObjects<Data.DesignSegmentHeatSink, Domain.DesignSegmentHeatSink>(objects, dbContext.DesignSegmentHeatSinks, (arg) => { return arg.SegmentHeatSinkID; });
           
        }

        /// <summary>
        /// Adds the new objects of one type to dbSet. Example: the "Circuit" group maps to three
        /// entities and two of them share a CircuitID. The lookup built from idSelector then has
        /// two groups, and the first entity of each is added, so two entities are staged. TEntity
        /// is constrained to class because DbSet&lt;TEntity&gt; requires it.
        /// </summary>
        private static void InsertObjects<TEntity, TDomain>(ILookup<string, Domain.IDataObjectsPropertyEvents> domainObjects, DbSet<TEntity> dbSet, Func<TEntity, Guid> idSelector) where TEntity : class
        {
           
            string tName = typeof(TEntity).Name;
            // An absent key and an empty group both return here, so a type with no new objects
            // gets no mapping, no AddRange and no InsertCircuitStatus call. The key is the entity
            // type's simple name.
            if (!domainObjects.Contains(tName) || !domainObjects[tName].Any()) { return; }
            // ToLookup keeps groups in the order their keys first appear and keeps items in source
            // order. First therefore picks the earliest mapped entity for each ID, and the list
            // follows the order of the original group.
            List<TEntity> list = DomainToData<TEntity, TDomain>(domainObjects).ToLookup(idSelector).Select(obj => obj.First()).ToList();
            // AddRange only marks the entities as Added in the context; they are written when
            // SaveChanges is run on that context.
            dbSet.AddRange(list);
            // Runs only after this type's entities are staged, and only when the type had objects.
            // It receives the whole lookup, not the deduplicated list.
            InsertCircuitStatus<TEntity, TDomain>(domainObjects);
           
        }

       

      

        /// <summary>
        /// Converts every domain object stored under TDomain's simple name into a TData with
        /// AutoMapper's static Mapper. It returns an empty list when the lookup has no such key.
        /// </summary>
        private static IEnumerable<TData> DomainToData<TData, TDomain>(ILookup<string, Domain.IDataObjectsPropertyEvents> projectGraphLookup)
        {
            string tdName = typeof(TDomain).Name;
            List<TData> list = new List<TData>();
            // Without a matching key the method returns the empty list created above.
            if (projectGraphLookup.Contains(tdName))
            {
                
                // Each item is passed to Mapper.Map<TData> as an object, so AutoMapper chooses the
                // mapping from the item's runtime type. A map from that type to TData must exist,
                // or the call throws and no entity of this type is added.
                list.AddRange(projectGraphLookup[tdName].Select(Mapper.Map<TData>));
            }
            // The list is filled eagerly, so every mapping has already run before InsertObjects
            // groups the results by ID.
            return list;
        }

        


    }
}
