/*
 * Registers a two-way AutoMapper mapping between the EF model Connection and the domain
 * Connection. The EF-to-domain map copies scalar and reference members with property-change events
 * switched off. Its AfterMap then rebuilds the segment and node graph and attaches the design
 * connection, connection component and MIQ specification back to the new domain object. The
 * domain-to-EF map copies scalars and writes references as foreign-key IDs, leaving the navigation
 * members alone. Its AfterMap then reconciles the default component. The nested Mapper.Map calls
 * go through the static Mapper, so that Mapper must be configured with these maps and with maps
 * for the nested types before either direction is used.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;

using AutoMapper;
#endregion

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Auto Mapper between <code> DomainObjects.DataObjects.Connection </code>  and <code> Galvinia.Common.EFDataAccess.Model.Connection </code>
    /// </summary>
    public static class Connection
    {
        /// <summary>
        /// Adds both directions to the supplied configuration expression; it only records the maps,
        /// so nothing is mapped until the mapper built from cfg is used.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The EF-to-domain map lists members explicitly, and ForAllOtherMembers ignores the
            // rest, so any new domain property stays at its default unless it is added here.
            // BeforeMap turns change events off so the member assignments below raise no
            // notifications, and the last step of AfterMap turns them back on. Circuit is never
            // filled here, and ConnectionDefaultMIQSpecification is read from
            // DefaultMIQSpecification despite the differing name.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Connection, DomainObjects.DataObjects.Connection>()
               .BeforeMap((src, dest, context) => { dest.PropertyChangeEventsEnabled = false; })
               .ForMember(
                   dest => dest.ConnectionID,
                   opt => { opt.MapFrom(src => src.ConnectionID); })
               .ForMember(
                   dest => dest.ConnectionName,
                   opt => { opt.MapFrom(src => src.ConnectionName); })
               .ForMember(
                   dest => dest.UserSpecifiedTraceRatio,
                   opt => { opt.MapFrom(src => src.UserSpecifiedTraceRatio); })
               .ForMember(
                   dest => dest.NumberOfHeaterSets,
                   opt => { opt.MapFrom(src => src.NumberOfHeaterSets); })
               .ForMember(
                   dest => dest.TraceRatioPerHeaterSet,
                   opt => { opt.MapFrom(src => src.TraceRatioPerHeaterSet); })
               .ForMember(
                   dest => dest.IsParallelHeater,
                   opt => { opt.MapFrom(src => src.IsParallelHeater); })
               .ForMember(
                   dest => dest.IsCableFamilyUserSelected,
                   opt => { opt.MapFrom(src => src.IsCableFamilyUserSelected); })
               .ForMember(
                   dest => dest.UseSameHeaterForAllSegments,
                   opt => { opt.MapFrom(src => src.UseSameHeaterForAllSegments); })
               .ForMember(
                   dest => dest.ConnectionOrder,
                   opt => { opt.MapFrom(src => src.ConnectionOrder); })
               .ForMember(
                   dest => dest.MaxExposureTemp,
                   opt => { opt.MapFrom(src => src.MaxExposureTemp); })
               .ForMember(
                   dest => dest.MaxProductTemp,
                   opt => { opt.MapFrom(src => src.MaxProductTemp); })
               .ForMember(
                   dest => dest.ForceTESHColdLeads,
                   opt => { opt.MapFrom(src => src.ForceTESHColdLeads); })
               .ForMember(
                   dest => dest.MaxIntermittentExposure,
                   opt => { opt.MapFrom(src => src.MaxIntermittentExposure); })
               .ForMember(
                   dest => dest.IsChannelAboveCenterline,
                   opt => { opt.MapFrom(src => src.IsChannelAboveCenterline); })
               .ForMember(
                   dest => dest.MaxAmbientTemp,
                   opt => { opt.MapFrom(src => src.MaxAmbientTemp); })
               .ForMember(
                   dest => dest.MinAmbientTemp,
                   opt => { opt.MapFrom(src => src.MinAmbientTemp); })
               .ForMember(
                   dest => dest.StartUpAmbientTemp,
                   opt => { opt.MapFrom(src => src.StartUpAmbientTemp); })
               .ForMember(
                   dest => dest.Wind,
                   opt => { opt.MapFrom(src => src.Wind); })
               .ForMember(
                   dest => dest.Circuit,
                   opt => { opt.Ignore(); })
               .ForMember(
                   dest => dest.ChemicalExposure,
                   opt => { opt.MapFrom(src => src.ChemicalExposure); })
               .ForMember(
                   dest => dest.ConnectionDefaultComponent,
                   opt => { opt.MapFrom(src => src.ConnectionDefaultComponent); })
               .ForMember(
                   dest => dest.ConnectionDefaultMIQSpecification,
                   opt => { opt.MapFrom(src => src.DefaultMIQSpecification); })
               .ForMember(
                   dest => dest.ConnectionMIQSpecification,
                   opt => { opt.MapFrom(src => src.ConnectionMIQSpecification); })
               .ForMember(
                   dest => dest.InstallationMethod,
                   opt => { opt.MapFrom(src => src.InstallationMethod); })
               .ForMember(
                   dest => dest.CableFamily,
                   opt => { opt.MapFrom(src => src.CableFamily); })
               .AfterMap((src, dest, context) =>
               {
                   // Mapping to "Nested" elements
                   // Walk the Segments creating Node & Segment as we need to put them in the various
                   // lists
                   List<DataObjects.Node> tempNodes = new List<DataObjects.Node>();
                   // tempNodes acts as a cache keyed by NodeID so that segments sharing a node
                   // point to one Node instance. For example, segment A runs from 1 to 2 and
                   // segment B from 2 to 3. A creates nodes 1 and 2, then B finds node 2 in the
                   // cache and creates only node 3.
                   foreach (Galvinia.Common.EFDataAccess.Model.Segment dataSegment in src.Segments)
                   {
                       // Each segment is mapped separately through the static Mapper, and no
                       // segment is shared between iterations.
                       DataObjects.Segment segment = Mapper.Map<DataObjects.Segment>(dataSegment);
                       // Sets the back-reference so the segment knows its owning domain
                       // connection.
                       segment.Connection = dest;

                       // A node is added only when no cached node has its ID, so the list never
                       // holds duplicate IDs and SingleOrDefault cannot find more than one match.
                       DataObjects.Node tempNodeStart =
                           tempNodes.SingleOrDefault(n => n.NodeID == dataSegment.NodeStartID);
                       if (tempNodeStart == null)
                       {
                           // Node1 is used as the start node's source because it pairs with
                           // NodeStartID in the lookup above.
                           tempNodeStart = Mapper.Map<DataObjects.Node>(dataSegment.Node1);
                           tempNodes.Add(tempNodeStart);
                       }

                       // End nodes go through the same lookup, keyed by NodeEndID and sourced from
                       // dataSegment.Node.
                       DataObjects.Node tempNodeEnd = tempNodes.SingleOrDefault(n => n.NodeID == dataSegment.NodeEndID);
                       if (tempNodeEnd == null)
                       {
                           tempNodeEnd = Mapper.Map<DataObjects.Node>(dataSegment.Node);
                           tempNodes.Add(tempNodeEnd);
                       }

                       // Both ends are wired to cached instances, so a node reached from several
                       // segments is one shared object.
                       segment.NodeStart = tempNodeStart;
                       segment.NodeEnd = tempNodeEnd;
                       // Only the end node gets an IncomingSegment link. If two segments end at
                       // the same node, the one later in src.Segments overwrites the earlier one.
                       tempNodeEnd.IncomingSegment = segment;
                   }

                   /************************************/
                   /**        Design Connection        */
                   DataObjects.DesignConnection designConnection =
                       Mapper.Map<DataObjects.DesignConnection>(src.DesignConnection);
                   // When src.DesignConnection is null, the map yields null, so the back-reference
                   // is set only when a design connection exists.
                   if (designConnection != null)
                   {
                       designConnection.Connection = dest;
                   }

                   // The design connection is assigned after its back-reference, so dest never
                   // holds one whose Connection is still unset.
                   dest.DesignConnection = designConnection;
                   /**          Design Connection              **/
                   /*****************************************/

                   /***************************************************/
                   /***              Connection Component           ***/
                   DomainObjects.DataObjects.ConnectionComponent cc =
                       Mapper.Map<DataObjects.ConnectionComponent>(src.ConnectionComponent);
                   // Same pattern as the design connection: set the back-reference only for a
                   // non-null mapped component.
                   if (cc != null)
                   {
                       cc.Connection = dest;
                   }

                   // A null component here clears dest.ConnectionComponent rather than leaving an
                   // earlier value.
                   dest.ConnectionComponent = cc;

                   /***         Connection Component               ***/
                   /**************************************************/

                   /***************************************************/
                   /***          Connection MIQ Specification       ***/

                   if (dest.ConnectionMIQSpecification != null)
                   {
                       // ConnectionMIQSpecification was already mapped by its ForMember before
                       // AfterMap ran, so this step only links it back to dest.
                       dest.ConnectionMIQSpecification.Connection = dest;
                   }

                   // Events are re-enabled only after the whole nested graph is attached, so
                   // listeners never see a half-built connection.
                   dest.PropertyChangeEventsEnabled = true;
               })
               .ForAllOtherMembers(opt => opt.Ignore());

            //=========================================================================

            cfg.CreateMap<DomainObjects.DataObjects.Connection, Galvinia.Common.EFDataAccess.Model.Connection>()
               .ForMember(dest => dest.ConnectionID,
                          opt => { opt.MapFrom(src => src.ConnectionID); })
               .ForMember(dest => dest.CircuitID,
                          opt => { opt.MapFrom(src => src.Circuit.CircuitID); })
               .ForMember(dest => dest.ConnectionName,
                          opt => { opt.MapFrom(src => src.ConnectionName); })
               .ForMember(dest => dest.ConnectionOrder,
                          opt => { opt.MapFrom(src => src.ConnectionOrder); })
               .ForMember(
                   dest => dest.DesignConnection,
                   opt => { opt.Ignore(); })
               .ForMember(
                   dest => dest.UserSpecifiedTraceRatio,
                   opt => { opt.MapFrom(src => src.UserSpecifiedTraceRatio); })
               .ForMember(
                   dest => dest.UseSameHeaterForAllSegments,
                   opt => { opt.MapFrom(src => src.UseSameHeaterForAllSegments); })
               .ForMember(
                   dest => dest.Wind,
                   opt => { opt.MapFrom(src => src.Wind); })
               .ForMember(
                   dest => dest.TraceRatioPerHeaterSet,
                   opt => { opt.MapFrom(src => src.TraceRatioPerHeaterSet); })
               .ForMember(
                   dest => dest.NumberOfHeaterSets,
                   opt => { opt.MapFrom(src => src.NumberOfHeaterSets); })
               .ForMember(
                   dest => dest.IsParallelHeater,
                   opt => { opt.MapFrom(src => src.IsParallelHeater); })
               .ForMember(
                   dest => dest.IsCableFamilyUserSelected,
                   opt => { opt.MapFrom(src => src.IsCableFamilyUserSelected); })
               .ForMember(
                   dest => dest.IsChannelAboveCenterline,
                   opt => { opt.MapFrom(src => src.IsChannelAboveCenterline); })
               .ForMember(
                   dest => dest.MinAmbientTemp,
                   opt => { opt.MapFrom(src => src.MinAmbientTemp); })
               .ForMember(
                   dest => dest.MaxAmbientTemp,
                   opt => { opt.MapFrom(src => src.MaxAmbientTemp); })
               .ForMember(
                   dest => dest.StartUpAmbientTemp,
                   opt => { opt.MapFrom(src => src.StartUpAmbientTemp); })
               .ForMember(
                   dest => dest.MaxExposureTemp,
                   opt => { opt.MapFrom(src => src.MaxExposureTemp); })
               .ForMember(
                   dest => dest.MaxIntermittentExposure,
                   opt => { opt.MapFrom(src => src.MaxIntermittentExposure); })
               .ForMember(
                   dest => dest.MaxProductTemp,
                   opt => { opt.MapFrom(src => src.MaxProductTemp); })
               .ForMember(
                   dest => dest.ForceTESHColdLeads,
                   opt => { opt.MapFrom(src => src.ForceTESHColdLeads); })
               .ForMember(
                   dest => dest.CableFamily,
                   opt => { opt.Ignore(); })
               .ForMember(
                   dest => dest.CableFamilyID,
                   opt => { opt.MapFrom(src => src.CableFamily.CableFamilyID); })
               .ForMember(
                   dest => dest.ChemicalExposure,
                   opt => { opt.Ignore(); })
               .ForMember(
                   dest => dest.ChemicalExposureID,
                   opt => { opt.MapFrom(src => src.ChemicalExposure.ChemicalExposureID); })
               .ForMember(
                   dest => dest.ConnectionDefaultComponent,
                   opt => { opt.Ignore(); })
               .ForMember(
                   dest => dest.InstallationMethod,
                   opt => { opt.Ignore(); })
               .ForMember(
                   dest => dest.InstallationMethodID,
                   opt => { opt.MapFrom(src => src.InstallationMethod.InstallationMethodID); })
               .AfterMap((src, dest, context) =>
               {
                   #region Connection Default Component

                   // The outbound map writes CableFamily, ChemicalExposure and InstallationMethod
                   // only as IDs and ignores the navigations themselves. The default component is
                   // reconciled here instead, by comparing the source's master data with the
                   // destination's existing entity.
                   DataObjects.ConnectionDefaultComponent srcDefaultComponent = src.ConnectionDefaultComponent;
                   DataObjects.DefaultComponent          srcDefaultComponentMasterData = srcDefaultComponent?.DefaultComponent;
                   // ConnectionDefaultComponent is ignored by the map, so this still holds
                   // whatever the destination had before mapping; when mapping onto an existing
                   // entity, that is its current component.
                   Galvinia.Common.EFDataAccess.Model.ConnectionDefaultComponent destDefaultComponent = dest.ConnectionDefaultComponent;
                   Galvinia.Common.EFDataAccess.Model.DefaultComponent           destDefaultComponentMasterData = destDefaultComponent?.DefaultComponent;

                   // There are three cases. First, the source has no master data (no component, or
                   // one without DefaultComponent) while dest has a component: dest's component is
                   // removed. Second, otherwise, when dest has no master data: dest's component is
                   // replaced with a freshly mapped one. Third, both sides have master data: the
                   // existing entity is updated in place. For example, if neither side has a
                   // component, the first test fails because destDefaultComponent is null, and the
                   // second case maps null, leaving dest null.
                   if (srcDefaultComponentMasterData == null && destDefaultComponent != null)
                   {
                       // Dropping the reference is how a default component removed in the domain
                       // is removed from the EF graph.
                       dest.ConnectionDefaultComponent = null;
                   } else if (destDefaultComponentMasterData == null)
                   {
                       // This also covers a source component with null master data when dest has
                       // none: the component is still mapped into a new entity.
                       dest.ConnectionDefaultComponent =
                           Mapper.Map<Galvinia.Common.EFDataAccess.Model.ConnectionDefaultComponent>(srcDefaultComponent);
                   } else
                   {
                       // Mapping into the existing instance keeps the same EF entity object rather
                       // than swapping in a new one. Reaching this branch implies both master data
                       // values are non-null.
                       Mapper.Map(srcDefaultComponent , destDefaultComponent);
                   }
                   #endregion Connection Default Component
               })
               .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
