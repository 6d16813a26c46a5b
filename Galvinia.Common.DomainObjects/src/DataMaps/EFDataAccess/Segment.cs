/*
 * Sets up AutoMapper conversions in both directions between the Entity Framework segment entity
 * and the domain-layer segment object. Entity to domain copies the listed scalar and reference
 * members, maps child heat sinks and bill-of-materials rows, and keeps property change events
 * switched off for the whole fill. Domain to entity flattens referenced domain objects into their
 * foreign-key ID columns and leaves the entity's navigation properties and child collections
 * alone. Both maps are registered on the configuration expression passed to CreateMap, so that
 * method must be called while the mapper is being configured.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Connection = Galvinia.Common.EFDataAccess.Model.Connection;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Holds the segment map registration; it keeps no state of its own.
    /// </summary>
    public static class Segment
    {
        /// <summary>
        /// Adds two maps to cfg, one per direction; the child-element maps called in the first
        /// map's AfterMap are not added here.
        /// </summary>
        public static void CreateMap( IMapperConfigurationExpression cfg )
        {
            // BeforeMap turns off change events before any member is written, so none of the
            // assignments below raise notifications. ForAllOtherMembers ignores every destination
            // member not named here, so only these members are filled. The entity's
            // InsulationDimension and InsulationType go to the non-pipe-touching members, and the
            // entities suffixed 1 go to the pipe-touching members.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Segment, Galvinia.Common.DomainObjects.DataObjects.Segment>()
                .BeforeMap( ( src, dest, context ) => { dest.PropertyChangeEventsEnabled = false; } )
                .ForMember( dest => dest.SegmentID, opt => opt.MapFrom( src => src.SegmentID ) )
                .ForMember( dest => dest.SegmentName, opt => opt.MapFrom( src => src.SegmentName ) )
                .ForMember( dest => dest.PipeLength, opt => opt.MapFrom( src => src.PipeLength ) )
                .ForMember( dest => dest.SafetyFactor, opt => opt.MapFrom( src => src.SafetyFactor ) )
                .ForMember( dest => dest.Overvoltage, opt => opt.MapFrom( src => src.Overvoltage ) )
                .ForMember( dest => dest.TerminationAllowance, opt => opt.MapFrom( src => src.TerminationAllowance ) )
                .ForMember( dest => dest.ConstructionAllowance, opt => opt.MapFrom( src => src.ConstructionAllowance ) )
                .ForMember( dest => dest.MiscAllowance, opt => opt.MapFrom( src => src.MiscAllowance ) )
                .ForMember( dest => dest.AdditionalPowerRequired, opt => opt.MapFrom( src => src.AdditionalPowerRequired ) )
                .ForMember( dest => dest.IsTemperatureSensingSegment, opt => opt.MapFrom( src => src.IsTemperatureSensingSegment ) )
                .ForMember( dest => dest.IsCableUserSelected, opt => opt.MapFrom( src => src.IsCableUserSelected ) )
                .ForMember( dest => dest.CustomerLineNumber, opt => opt.MapFrom( src => src.CustomerLineNumber ) )
                .ForMember( dest => dest.TagNumber, opt => opt.MapFrom( src => src.TagNumber ) )
                .ForMember( dest => dest.SegmentOrder, opt => opt.MapFrom( src => src.SegmentOrder ) )
                .ForMember( dest => dest.ExternalReferenceNumber, opt => opt.MapFrom( src => src.ExternalReferenceNumber ) )
                .ForMember( dest => dest.CustomerDrawingNumber, opt => opt.MapFrom( src => src.CustomerDrawingNumber ) )
                .ForMember( dest => dest.DrawingNumber, opt => opt.MapFrom( src => src.DrawingNumber ) )
                .ForMember( dest => dest.DrawingRevision, opt => opt.MapFrom( src => src.DrawingRevision ) )
                .ForMember( dest => dest.DrawingSheet, opt => opt.MapFrom( src => src.DrawingSheet ) )
                .ForMember( dest => dest.DrawingSheets, opt => opt.MapFrom( src => src.DrawingSheets ) )
                .ForMember( dest => dest.Module, opt => opt.MapFrom( src => src.Module ) )
                .ForMember( dest => dest.WorkPackage, opt => opt.MapFrom( src => src.WorkPackage ) )
                .ForMember( dest => dest.Area, opt => opt.MapFrom( src => src.Area ) )
                .ForMember( dest => dest.DrawingDataImported, opt => opt.MapFrom( src => src.DrawingDataImported ) )
                .ForMember( dest => dest.SegmentComment, opt => opt.MapFrom( src => src.SegmentComment ) )
                .ForMember( dest => dest.DesignSegment, opt => opt.MapFrom( src => src.DesignSegment ) )
                .ForMember( dest => dest.Cable, opt => opt.MapFrom( src => src.Cable ) )
                .ForMember( dest => dest.InsulationSize, opt => opt.MapFrom( src => src.InsulationSize ) )
                .ForMember( dest => dest.NonPipeTouchingInsulationDimension, opt => opt.MapFrom( src => src.InsulationDimension ) )
                .ForMember( dest => dest.NonPipeTouchingInsulationType, opt => opt.MapFrom( src => src.InsulationType ) )
                .ForMember( dest => dest.PipeType, opt => opt.MapFrom( src => src.PipeType ) )
                .ForMember( dest => dest.PipeSize, opt => opt.MapFrom( src => src.PipeSize ) )
                .ForMember( dest => dest.PipeTouchingInsulationDimension, opt => opt.MapFrom( src => src.InsulationDimension1 ) )
                .ForMember( dest => dest.PipeTouchingInsulationType, opt => opt.MapFrom( src => src.InsulationType1 ) )
                .ForMember( dest => dest.WeatherBarrier, opt => opt.MapFrom( src => src.WeatherBarrier ) )
                .AfterMap( ( src, dest, context ) =>
                           {
                               // Each heat sink is mapped through the static Mapper, so its map
                               // must exist in the static configuration. This loop only sets the
                               // back-reference to dest and adds nothing to a collection of dest
                               // itself.
                               foreach( var value in src.SegmentHeatSinks )
                               {
                                   // Converts one entity heat sink to its domain counterpart.
                                   Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink segmentHeatSink =
                                       Mapper.Map<Galvinia.Common.EFDataAccess.Model.SegmentHeatSink, Galvinia.Common.DomainObjects.DataObjects.SegmentHeatSink>( value );
                                   // Points the new heat sink at the segment being built rather
                                   // than at the source entity.
                                   segmentHeatSink.Segment = dest;
                               }

                               // Unlike the heat sinks, bill-of-materials entries are added
                               // straight to dest's collection and no back-reference is set here.
                               foreach( var value in src.BillOfMaterialsEntries )
                               {
                                   // Uses the static Mapper, so the entry map must be registered
                                   // there.
                                   DataObjects.BillOfMaterialsEntry newValue =
                                       Mapper.Map<Galvinia.Common.EFDataAccess.Model.BillOfMaterialsEntry, Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsEntry>( value );
                                   // Appends, so entries already in the destination collection
                                   // stay; mapping into a segment that already holds entries gives
                                   // both sets.
                                   dest.BillOfMaterialsEntries.Add( newValue );
                               }

                               // Special entries follow the heat-sink pattern: mapped, then linked
                               // only through their Segment property.
                               foreach( var value in src.BillOfMaterialsSpecialEntries )
                               {
                                   // Maps one special entry through the static Mapper.
                                   var bomSpecialEntry = Mapper.Map<Galvinia.Common.EFDataAccess.Model.BillOfMaterialsSpecialEntry, Galvinia.Common.DomainObjects.DataObjects.BillOfMaterialsSpecialEntry>( value );
                                   // Back-reference to the domain segment; nothing is added to a
                                   // collection of dest in this loop.
                                   bomSpecialEntry.Segment = dest;
                               }

                               // Events come back on only after all children are attached. If any
                               // mapping above throws, this line is not reached and dest keeps
                               // events disabled.
                               dest.PropertyChangeEventsEnabled = true;
                           } )
                .ForAllOtherMembers( opt => opt.Ignore() );

            // Writes foreign keys from the referenced objects' IDs and ignores the matching
            // navigation properties, for example a PipeSize with PipeSizeID 7 sets PipeSizeID to 7
            // and leaves PipeSize unchanged. NodeStart and NodeEnd become NodeStartID and
            // NodeEndID while Node and Node1 are skipped. Child collections and the design segment
            // are ignored, and members not named are mapped by AutoMapper's usual name matching. A
            // null reference such as a missing Connection yields the default ID, since
            // expression-based MapFrom does not throw on the null step.
            cfg.CreateMap<DomainObjects.DataObjects.Segment, Galvinia.Common.EFDataAccess.Model.Segment>()
                .ForMember( dest => dest.SegmentID, opt => opt.MapFrom( src => src.SegmentID ) )
                .ForMember( dest => dest.ConnectionID, opt => opt.MapFrom( src => src.Connection.ConnectionID ) )
                .ForMember( dest => dest.Connection, opt => opt.Ignore() )
                .ForMember( dest => dest.Cable, opt => opt.Ignore() )
                .ForMember( dest => dest.CableID, opt => opt.MapFrom( src => src.Cable.CableID ) )
                .ForMember( dest => dest.InsulationSize, opt => opt.Ignore() )
                .ForMember( dest => dest.InsulationSizeID, opt => opt.MapFrom( src => src.InsulationSize.InsulationSizeID ) )
                .ForMember( dest => dest.InsulationType, opt => opt.Ignore() )
                .ForMember( dest => dest.InsulationType1, opt => opt.Ignore() )
                .ForMember( dest => dest.PipeSize, opt => opt.Ignore() )
                .ForMember( dest => dest.PipeSizeID, opt => opt.MapFrom( src => src.PipeSize.PipeSizeID ) )
                .ForMember( dest => dest.PipeType, opt => opt.Ignore() )
                .ForMember( dest => dest.PipeTypeID, opt => opt.MapFrom( src => src.PipeType.PipeTypeID ) )
                .ForMember( dest => dest.WeatherBarrier, opt => opt.Ignore() )
                .ForMember( dest => dest.WeatherBarrierID, opt => opt.MapFrom( src => src.WeatherBarrier.WeatherBarrierID ) )

                .ForMember( dest => dest.NodeStartID, opt => opt.MapFrom( src => src.NodeStart.NodeID ) )
                .ForMember( dest => dest.NodeEndID, opt => opt.MapFrom( src => src.NodeEnd.NodeID ) )
                .ForMember( dest => dest.Node, opt => opt.Ignore() )
                .ForMember( dest => dest.Node1, opt => opt.Ignore() )


                .ForMember( dest => dest.BillOfMaterialsEntries, opt => opt.Ignore() )
                .ForMember( dest => dest.BillOfMaterialsSpecialEntries, opt => opt.Ignore() )
                .ForMember( dest => dest.DesignSegment, opt => opt.Ignore() )
                .ForMember( dest => dest.InsulationDimension, opt => opt.Ignore() )
                .ForMember( dest => dest.InsulationDimension1, opt => opt.Ignore() )

                .ForMember( dest => dest.InsulationDimension, opt => opt.Ignore() )
                .ForMember( dest => dest.SegmentHeatSinks, opt => opt.Ignore() )
                .AfterMap( ( src, dest, context ) =>
                           {

                           } );
        }
    }
}
