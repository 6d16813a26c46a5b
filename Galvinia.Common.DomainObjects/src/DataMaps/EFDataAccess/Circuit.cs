/*
 * Registers two AutoMapper maps for a circuit: one from the Entity Framework model `Circuit` to
 * the domain `DataObjects.Circuit`, and one back again. Going to the domain side, a BeforeMap
 * turns property-change events off and the listed members are copied. An AfterMap then maps each
 * child collection through the static `AutoMapper.Mapper`, points each child's `Circuit` back at
 * the new domain object, and turns events on again. Going back to the entity side, lookup objects
 * become their ID columns, navigation properties are ignored and `LastModified` is stamped with
 * the current UTC time. In both maps, `ForAllOtherMembers(Ignore)` means that only the members
 * listed here are ever written.
 */
using AutoMapper;
using System;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Holds the map registration only; it keeps no state, so calling `CreateMap` adds both maps to
    /// whatever configuration expression it is given.
    /// </summary>
    public static class Circuit
    {
        /// <summary>
        /// Must run while the configuration is being built, before any mapper made from it is used.
        /// The AfterMap below calls the static `Mapper`, so the child maps it relies on have to be
        /// registered in the configuration behind that static mapper.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Entity-to-domain direction. Besides scalars, it copies lookup objects and
            // `DesignCircuit` by mapping the related objects themselves. `CircuitOwner` carries a
            // Condition, so a null source owner leaves the destination's owner as it was rather
            // than overwriting it with null.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.Circuit, DataObjects.Circuit>()

                .BeforeMap((src, dest, context) => 
                {
                    // Runs before any member is assigned, so none of the setters invoked during
                    // mapping raise change notifications; the matching re-enable is the last step
                    // of the AfterMap.
                    dest.PropertyChangeEventsEnabled = false;
                })

                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.CircuitID))
                .ForMember(dest => dest.CircuitName, opt => opt.MapFrom(src => src.CircuitName))
                .ForMember(dest => dest.CustomerCircuitNumber, opt => opt.MapFrom(src => src.CustomerCircuitNumber))
                .ForMember(dest => dest.CircuitOrder, opt => opt.MapFrom(src => src.CircuitOrder))
                .ForMember(dest => dest.DesignCircuit, opt => opt.MapFrom(src => src.DesignCircuit))
                .ForMember(dest => dest.Voltage, opt => opt.MapFrom(src => src.Voltage))
                .ForMember(dest => dest.CircuitBreakerSize, opt => opt.MapFrom(src => src.CircuitBreakerSize))
                .ForMember(dest => dest.AllowSpiraling, opt => opt.MapFrom(src => src.AllowSpiraling))
                .ForMember(dest => dest.AllHeaterSetsOnSingleBreaker, opt => opt.MapFrom(src => src.AllHeaterSetsOnSingleBreaker))
                .ForMember(dest => dest.AmbientSensingSetpoint, opt => opt.MapFrom(src => src.AmbientSensingSetpoint))
                .ForMember(dest => dest.ControlLimitedSetpoint, opt => opt.MapFrom(src => src.ControlLimitedSetpoint))
                .ForMember(dest => dest.MaintenanceTemp, opt => opt.MapFrom(src => src.MaintenanceTemp))
                .ForMember(dest => dest.OperatingTemp, opt => opt.MapFrom(src => src.OperatingTemp))
                .ForMember(dest => dest.AutoignitionTemp, opt => opt.MapFrom(src => src.AutoignitionTemp))
                .ForMember(dest => dest.HeatUpInitialTemp, opt => opt.MapFrom(src => src.HeatUpInitialTemp))
                .ForMember(dest => dest.HeatUpFinalTemp, opt => opt.MapFrom(src => src.HeatUpFinalTemp))
                .ForMember(dest => dest.CoolDownInitialTemp, opt => opt.MapFrom(src => src.CoolDownInitialTemp))
                .ForMember(dest => dest.CoolDownFinalTemp, opt => opt.MapFrom(src => src.CoolDownFinalTemp))
                .ForMember(dest => dest.IsProjectDefault, opt => opt.MapFrom(src => src.IsProjectDefault))
                .ForMember(dest => dest.ExtraWireFieldFactor, opt => opt.MapFrom(src => src.ExtraWireFieldFactor))
                .ForMember(dest => dest.ExternalReferenceNumber, opt => opt.MapFrom(src => src.ExternalReferenceNumber))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.OperatingTemp, opt => opt.MapFrom(src => src.OperatingTemp))
                .ForMember(dest => dest.DesiredTimeToTemp, opt => opt.MapFrom(src => src.DesiredTimeToTemp))
                .ForMember(dest => dest.IsTemplate, opt => opt.MapFrom(src => src.IsTemplate))
                .ForMember(dest => dest.ParentCircuitID, opt => opt.MapFrom(src => src.ParentCircuitID))
                .ForMember(dest => dest.CircuitOwner, opt => opt.Condition(src => src.CircuitOwner != null))
                .ForMember(dest => dest.CircuitOwner, opt => opt.MapFrom(src => src.CircuitOwner))
                .ForMember(dest => dest.AnalysisType, opt => opt.MapFrom(src => src.AnalysisType))
                .ForMember(dest => dest.CircuitBreakerType, opt => opt.MapFrom(src => src.CircuitBreakerType))
                .ForMember(dest => dest.CircuitConfiguration, opt => opt.MapFrom(src => src.CircuitConfiguration))
                .ForMember(dest => dest.ElectricalStandardsClass, opt => opt.MapFrom(src => src.ElectricalStandardsClass))
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZone, opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZone))
                .ForMember(dest => dest.ElectricalStandardsGroup, opt => opt.MapFrom(src => src.ElectricalStandardsGroup))
                .ForMember(dest => dest.ProcessFluid, opt => opt.MapFrom(src => src.ProcessFluid))
                .ForMember(dest => dest.TClass, opt => opt.MapFrom(src => src.TClass))
                .ForMember(dest => dest.TemperatureControlType, opt => opt.MapFrom(src => src.TemperatureControlType))          

            .AfterMap((src, dest, context) =>
            {
                // Each source child collection is enumerated directly, so every one of them must
                // be non-null on the entity, or the foreach throws a `NullReferenceException`.
                foreach (Galvinia.Common.EFDataAccess.Model.CircuitEquipmentCoordinate srcCircuitEquipmentCoordinate in src.CircuitEquipmentCoordinates)
                {
                    // Uses the global static mapper rather than the resolution context, so this
                    // child map comes from the static configuration, not from the one passed to
                    // `CreateMap`.
                    DataObjects.CircuitEquipmentCoordinate destCircuitEquipmentCoordinate = AutoMapper.Mapper.Map<DataObjects.CircuitEquipmentCoordinate>(srcCircuitEquipmentCoordinate);
                    // Gives the child a back-reference to the circuit being built; nothing in this
                    // loop adds the child to a collection on `dest`.
                    destCircuitEquipmentCoordinate.Circuit = dest;
                }

                // Same pattern as the coordinates: each reference is mapped on its own and then
                // linked back to `dest` through its `Circuit` property.
                foreach (Galvinia.Common.EFDataAccess.Model.CircuitReference srcCircuitReference in src.CircuitReferences)
                {
                    // Each call creates a separate domain object through the static mapper.
                    DataObjects.CircuitReference destCircuitReference = AutoMapper.Mapper.Map<DataObjects.CircuitReference>(srcCircuitReference);
                    // The back-reference is the only link set from this side.
                    destCircuitReference.Circuit = dest;
                }

                // Reference drawings follow the same map-then-link pattern as the loops above.
                foreach (Galvinia.Common.EFDataAccess.Model.CircuitReferenceDrawing srcCircuitReferenceDrawing in src.CircuitReferenceDrawings)
                {
                    // Mapped through the static mapper, like the other children.
                    DataObjects.CircuitReferenceDrawing destCircuitReferenceDrawing = AutoMapper.Mapper.Map<DataObjects.CircuitReferenceDrawing>(srcCircuitReferenceDrawing);
                    // Links the drawing to the domain circuit.
                    destCircuitReferenceDrawing.Circuit = dest;
                }

                // Connections are the one child set that this AfterMap also adds to a collection
                // on `dest`. For example, a source circuit with 3 connections gives 3 mapped
                // connections, each with `Circuit == dest`, appended to `dest.Connections`.
                foreach (Galvinia.Common.EFDataAccess.Model.Connection srcConnection in src.Connections)
                {
                    // Mapped through the static mapper, like the other children.
                    DataObjects.Connection destConnection = AutoMapper.Mapper.Map<DataObjects.Connection>(srcConnection);
                    // The back-reference is set before the connection is added, so it already
                    // points at `dest` when the collection receives it.
                    destConnection.Circuit = dest;
                    // Adds to whatever `dest.Connections` already holds; the map does not clear it
                    // first.
                    dest.Connections.Add(destConnection);
                }

                // MIQ overrides are mapped and back-linked but not added to a collection on `dest`
                // here.
                foreach (Galvinia.Common.EFDataAccess.Model.MIQCircuitOverride srcMIQCircuitOverride in src.MIQCircuitOverrides)
                {
                    // Mapped through the static mapper, like the other children.
                    DataObjects.MIQCircuitOverride destMIQCircuitOverride = AutoMapper.Mapper.Map<DataObjects.MIQCircuitOverride>(srcMIQCircuitOverride);
                    // Links the override to the domain circuit.
                    destMIQCircuitOverride.Circuit = dest;
                }

                // The test is on the destination value already filled by the `DesignCircuit`
                // member map, not on the source. A null source therefore skips this block.
                if (dest.DesignCircuit != null)
                {
                    // Maps `src.DesignCircuit` again through the static mapper and sets its
                    // back-reference; the result is held only in this local.
                    DataObjects.DesignCircuit destDesignCircuit = AutoMapper.Mapper.Map<DataObjects.DesignCircuit>(src.DesignCircuit);
                    // Links the newly mapped design circuit to `dest`.
                    destDesignCircuit.Circuit = dest;
                }

                // The owner was already mapped by the conditional member map, so here it only
                // receives its back-reference, without being mapped again.
                if (dest.CircuitOwner != null)
                {
                    // Sets the owner's back-reference directly on the object already held by
                    // `dest`.
                    dest.CircuitOwner.Circuit = dest;
                }

                // Comes after all the back-reference assignments, so those assignments also run
                // with change events off, and notifications resume only once the whole object
                // graph is in place.
                dest.PropertyChangeEventsEnabled = true;
            })
            
            .ForAllOtherMembers(opt => opt.Ignore());



            // Domain-to-entity direction. Each lookup object is written only as its foreign-key ID
            // and its navigation property is ignored; for example, an `AnalysisType` whose
            // `AnalysisTypeID` is 3 sets `AnalysisTypeID = 3`. `ProjectID` is read through
            // `src.Project`, and expression-based MapFrom gives the default value instead of
            // throwing when a link in that chain is null. `LastModified` ignores the source and
            // takes `DateTime.UtcNow` at the moment of mapping. Child collections, `CircuitOwner`
            // and `DesignCircuit` are left unset by `ForAllOtherMembers`.
            cfg.CreateMap<DataObjects.Circuit, Galvinia.Common.EFDataAccess.Model.Circuit>()
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.CircuitID))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.Project.ProjectID))
                .ForMember(dest => dest.CircuitName, opt => opt.MapFrom(src => src.CircuitName))
                .ForMember(dest => dest.CircuitOrder, opt => opt.MapFrom(src => src.CircuitOrder))
                .ForMember(dest => dest.CustomerCircuitNumber, opt => opt.MapFrom(src => src.CustomerCircuitNumber))
                .ForMember(dest => dest.Voltage, opt => opt.MapFrom(src => src.Voltage))
                .ForMember(dest => dest.CircuitBreakerSize, opt => opt.MapFrom(src => src.CircuitBreakerSize))
                .ForMember(dest => dest.AllowSpiraling, opt => opt.MapFrom(src => src.AllowSpiraling))
                .ForMember(dest => dest.AllHeaterSetsOnSingleBreaker, opt => opt.MapFrom(src => src.AllHeaterSetsOnSingleBreaker))
                .ForMember(dest => dest.AmbientSensingSetpoint, opt => opt.MapFrom(src => src.AmbientSensingSetpoint))
                .ForMember(dest => dest.ControlLimitedSetpoint, opt => opt.MapFrom(src => src.ControlLimitedSetpoint))
                .ForMember(dest => dest.MaintenanceTemp, opt => opt.MapFrom(src => src.MaintenanceTemp))
                .ForMember(dest => dest.AutoignitionTemp, opt => opt.MapFrom(src => src.AutoignitionTemp))
                .ForMember(dest => dest.HeatUpInitialTemp, opt => opt.MapFrom(src => src.HeatUpInitialTemp))
                .ForMember(dest => dest.HeatUpFinalTemp, opt => opt.MapFrom(src => src.HeatUpFinalTemp))
                .ForMember(dest => dest.CoolDownInitialTemp, opt => opt.MapFrom(src => src.CoolDownInitialTemp))
                .ForMember(dest => dest.CoolDownFinalTemp, opt => opt.MapFrom(src => src.CoolDownFinalTemp))
                .ForMember(dest => dest.IsProjectDefault, opt => opt.MapFrom(src => src.IsProjectDefault))
                .ForMember(dest => dest.ExtraWireFieldFactor, opt => opt.MapFrom(src => src.ExtraWireFieldFactor))
                .ForMember(dest => dest.ExternalReferenceNumber, opt => opt.MapFrom(src => src.ExternalReferenceNumber))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => DateTime.UtcNow))
                .ForMember(dest => dest.OperatingTemp, opt => opt.MapFrom(src => src.OperatingTemp))
                .ForMember(dest => dest.DesiredTimeToTemp, opt => opt.MapFrom(src => src.DesiredTimeToTemp))
                .ForMember(dest => dest.IsTemplate, opt => opt.MapFrom(src => src.IsTemplate))
                .ForMember(dest => dest.AnalysisTypeID, opt => opt.MapFrom(src => src.AnalysisType.AnalysisTypeID))
                .ForMember(dest => dest.AnalysisType, opt => opt.Ignore())
                .ForMember(dest => dest.CircuitConfigurationID, opt => opt.MapFrom(src => src.CircuitConfiguration.CircuitConfigurationID))
                .ForMember(dest => dest.CircuitConfiguration, opt => opt.Ignore())
                .ForMember(dest => dest.CircuitBreakerTypeID, opt => opt.MapFrom(src => src.CircuitBreakerType.CircuitBreakerTypeID))
                .ForMember(dest => dest.CircuitBreakerType, opt => opt.Ignore())
                .ForMember(dest => dest.TemperatureControlTypeID, opt => opt.MapFrom(src => src.TemperatureControlType.TemperatureControlTypeID))
                .ForMember(dest => dest.TemperatureControlType, opt => opt.Ignore())
                .ForMember(dest => dest.CircuitBreakerTypeID, opt => opt.MapFrom(src => src.CircuitBreakerType.CircuitBreakerTypeID))
                .ForMember(dest => dest.CircuitBreakerType, opt => opt.Ignore())
                .ForMember(dest => dest.ElectricalStandardsClassID, opt => opt.MapFrom(src => src.ElectricalStandardsClass.ElectricalStandardsClassID))
                .ForMember(dest => dest.ElectricalStandardsClass, opt => opt.Ignore())
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneID, opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneID))
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZone, opt => opt.Ignore())
                .ForMember(dest => dest.ElectricalStandardsGroupID, opt => opt.MapFrom(src => src.ElectricalStandardsGroup.ElectricalStandardsGroupID))
                .ForMember(dest => dest.ElectricalStandardsGroup, opt => opt.Ignore())
                .ForMember(dest => dest.TClassID, opt => opt.MapFrom(src => src.TClass.TClassID))
                .ForMember(dest => dest.TClass, opt => opt.Ignore())
                .ForMember(dest => dest.ProcessFluidID, opt => opt.MapFrom(src => src.ProcessFluid.ProcessFluidID))
                .ForMember(dest => dest.ProcessFluid, opt => opt.Ignore())
                .ForMember(dest => dest.ParentCircuitID, opt => opt.MapFrom(src => src.ParentCircuitID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
