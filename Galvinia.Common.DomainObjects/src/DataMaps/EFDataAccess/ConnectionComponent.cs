/*
 * Registers two AutoMapper maps between the Entity Framework ConnectionComponent record and the
 * ConnectionComponent data object, one in each direction. The forward map copies scalar fields and
 * catalog part IDs, turns off property change events while it copies, and then links each mapped
 * tag back to the new object. The reverse map copies the same flags and tags, and turns the data
 * object's navigation objects into plain foreign key IDs. In both maps every member that is not
 * named is ignored, so each new property needs its own ForMember line.
 */
using System;

using AutoMapper;

using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

using System.Linq.Expressions;

using Galvinia.Common.Base;


namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Holds only the map registration for this one entity pair; it keeps no state between calls.
    /// </summary>
    public static class ConnectionComponent
    {
        /// <summary>
        /// Must be called while the mapper configuration is being built, before any Map call on
        /// either type pair; calling it twice on the same cfg registers the same pair twice.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Forward map from the stored record to the data object; the catalog part IDs are
            // copied as raw IDs here, and the reverse map reads them from navigation objects
            // instead.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ConnectionComponent, DataObjects.ConnectionComponent>()
                .BeforeMap((src, dest, context) =>
                {
                    // Runs before any member is assigned, so the many setters below run with
                    // property change events off on dest.
                    dest.PropertyChangeEventsEnabled = false;
                })
                .ForMember(dest => dest.CatalogPartLocalControlID, opt => opt.MapFrom(src => src.LocalControlID))
                .ForMember(dest => dest.CatalogPartSensorID, opt => opt.MapFrom(src => src.SensorID))
                .ForMember(dest => dest.ControllerAsPowerComponent, opt => opt.MapFrom(src => src.ControllerAsPowerComponent))
                .ForMember(dest => dest.DesignControllerSelectionResult, opt => opt.MapFrom(src => src.DesignControllerSelectionResult))
                .ForMember(dest => dest.IsEndSealKitApplicable, opt => opt.MapFrom(src => src.IsEndSealKitApplicable))
                .ForMember(dest => dest.IsEndTerminationOverridden, opt => opt.MapFrom(src => src.IsEndTerminationOverridden))
                .ForMember(dest => dest.IsLocalControlApplicable, opt => opt.MapFrom(src => src.IsLocalControlApplicable))
                .ForMember(dest => dest.IsLocalControlOverridden, opt => opt.MapFrom(src => src.IsLocalControlOverridden))
                .ForMember(dest => dest.IsPowerKitApplicable, opt => opt.MapFrom(src => src.IsPowerKitApplicable))
                .ForMember(dest => dest.IsPowerKitOverridden, opt => opt.MapFrom(src => src.IsPowerKitOverridden))
                .ForMember(dest => dest.IsSensorOverridden, opt => opt.MapFrom(src => src.IsSensorOverridden))
                .ForMember(dest => dest.IsSpliceKitApplicable, opt => opt.MapFrom(src => src.IsSpliceKitApplicable))
                .ForMember(dest => dest.IsSpliceKitOverridden, opt => opt.MapFrom(src => src.IsSpliceKitOverridden))
                .ForMember(dest => dest.IsTeeKitApplicable, opt => opt.MapFrom(src => src.IsTeeKitApplicable))
                .ForMember(dest => dest.IsTeeKitOverridden, opt => opt.MapFrom(src => src.IsTeeKitOverridden))
                .ForMember(dest => dest.IsUnderTheInsulationEndSealIncluded, opt => opt.MapFrom(src => src.IsUnderTheInsulationEndSealIncluded))
                .ForMember(dest => dest.LocalControlTag, opt => opt.MapFrom(src => src.LocalControlTag))
                .ForMember(dest => dest.LocalControlTag2, opt => opt.MapFrom(src => src.LocalControlTag2))
                .ForMember(dest => dest.SensorTag1, opt => opt.MapFrom(src => src.SensorTag1))
                .ForMember(dest => dest.SensorTag2, opt => opt.MapFrom(src => src.SensorTag2))
                .ForMember(dest => dest.UseCustomProvidedComponents, opt => opt.MapFrom(src => src.UseCustomProvidedComponents))
                .ForMember(dest => dest.EndComponentCatalogPartID, opt => opt.MapFrom(src => src.EndComponentCatalogPartID))
                .ForMember(dest => dest.PowerComponentCatalogPartID, opt => opt.MapFrom(src => src.PowerComponentCatalogPartID))
                .ForMember(dest => dest.SpliceComponentCatalogPartID, opt => opt.MapFrom(src => src.SpliceComponentCatalogPartID))
                .ForMember(dest => dest.TeeComponentCatalogPartID, opt => opt.MapFrom(src => src.TeeComponentCatalogPartID))
                .ForMember(dest => dest.LocalControlTypeSelectionID, opt => opt.MapFrom(src => src.LocalControlTypeSelectionID))

                .AfterMap((src, dest, context) =>
                {
                    // Events are turned back on only after every listed member is copied, and
                    // before the tag loop, so linking the tags runs with events on.
                    dest.PropertyChangeEventsEnabled = true;

                    // Source tags are walked in their stored order; if ConnectionComponentTags is
                    // empty, no tag is created or linked.
                    foreach (var item in src.ConnectionComponentTags)
                    {
                        // Uses the static Mapper rather than the context passed in, so this only
                        // works once the static mapper is configured with a ConnectionComponentTag
                        // map.
                        var apiObj = AutoMapper.Mapper.Map<Galvinia.Common.EFDataAccess.Model.ConnectionComponentTag, DataObjects.ConnectionComponentTag>(item);
                        // Each mapped tag is joined to the object being built by setting its
                        // ConnectionComponent to dest; the result of Map is used only through this
                        // assignment.
                        apiObj.ConnectionComponent = dest;
                    }
                })


                .ForAllOtherMembers(opt =>
                    opt.Ignore()
                );

            // Reverse map from the data object to the stored record; it leaves
            // PropertyChangeEventsEnabled and the tag collection untouched, and its BeforeMap does
            // nothing. Related objects are reduced to their keys: if
            // EndComponentCatalogPart.SelectableCatalogPartID is 42,
            // dest.EndComponentCatalogPartID becomes 42, and src.ID fills ConnectionID.
            // CatalogPartLocalControl and CatalogPartSensor fill LocalControlID and SensorID,
            // which reverses the forward map's LocalControlID to CatalogPartLocalControlID step,
            // and DesignControllerSelectionResult fills DesignControllerSelectionResultID.
            cfg.CreateMap<DataObjects.ConnectionComponent, Galvinia.Common.EFDataAccess.Model.ConnectionComponent>()
                .BeforeMap((src, dest) =>
                    {

                    })
                .ForMember(dest => dest.ControllerAsPowerComponent, opt => opt.MapFrom(src => src.ControllerAsPowerComponent))
            .ForMember(dest => dest.IsEndSealKitApplicable, opt => opt.MapFrom(src => src.IsEndSealKitApplicable))
            .ForMember(dest => dest.IsEndTerminationOverridden, opt => opt.MapFrom(src => src.IsEndTerminationOverridden))
            .ForMember(dest => dest.IsLocalControlApplicable, opt => opt.MapFrom(src => src.IsLocalControlApplicable))
            .ForMember(dest => dest.IsLocalControlOverridden, opt => opt.MapFrom(src => src.IsLocalControlOverridden))
            .ForMember(dest => dest.IsPowerKitApplicable, opt => opt.MapFrom(src => src.IsPowerKitApplicable))
            .ForMember(dest => dest.IsPowerKitOverridden, opt => opt.MapFrom(src => src.IsPowerKitOverridden))
            .ForMember(dest => dest.IsSensorOverridden, opt => opt.MapFrom(src => src.IsSensorOverridden))
            .ForMember(dest => dest.IsSpliceKitApplicable, opt => opt.MapFrom(src => src.IsSpliceKitApplicable))
            .ForMember(dest => dest.IsSpliceKitOverridden, opt => opt.MapFrom(src => src.IsSpliceKitOverridden))
            .ForMember(dest => dest.IsTeeKitApplicable, opt => opt.MapFrom(src => src.IsTeeKitApplicable))
            .ForMember(dest => dest.IsTeeKitOverridden, opt => opt.MapFrom(src => src.IsTeeKitOverridden))
            .ForMember(dest => dest.IsUnderTheInsulationEndSealIncluded, opt => opt.MapFrom(src => src.IsUnderTheInsulationEndSealIncluded))
            .ForMember(dest => dest.LocalControlTag, opt => opt.MapFrom(src => src.LocalControlTag))
            .ForMember(dest => dest.LocalControlTag2, opt => opt.MapFrom(src => src.LocalControlTag2))
            .ForMember(dest => dest.SensorTag1, opt => opt.MapFrom(src => src.SensorTag1))
            .ForMember(dest => dest.SensorTag2, opt => opt.MapFrom(src => src.SensorTag2))
            .ForMember(dest => dest.UseCustomProvidedComponents, opt => opt.MapFrom(src => src.UseCustomProvidedComponents))
            .ForMember(dest => dest.ConnectionID, opt => opt.MapFrom(src => src.ID))
            .ForMember(dest => dest.EndComponentCatalogPartID, opt => opt.MapFrom(src => src.EndComponentCatalogPart.SelectableCatalogPartID))
            .ForMember(dest => dest.PowerComponentCatalogPartID, opt => opt.MapFrom(src => src.PowerComponentCatalogPart.SelectableCatalogPartID))
            .ForMember(dest => dest.SpliceComponentCatalogPartID, opt => opt.MapFrom(src => src.SpliceComponentCatalogPart.SelectableCatalogPartID))
            .ForMember(dest => dest.TeeComponentCatalogPartID, opt => opt.MapFrom(src => src.TeeComponentCatalogPart.SelectableCatalogPartID))
            .ForMember(dest => dest.LocalControlID, opt => opt.MapFrom(src => src.CatalogPartLocalControl.SelectableCatalogPartID))
            .ForMember(dest => dest.SensorID, opt => opt.MapFrom(src => src.CatalogPartSensor.SelectableCatalogPartID))
            .ForMember(dest => dest.DesignControllerSelectionResultID, opt => opt.MapFrom(src => src.DesignControllerSelectionResult.ID))
            .ForMember(dest => dest.LocalControlTypeSelectionID, opt => opt.MapFrom(src => src.ComponentControlTypeSelection.ComponentControlTypeSelectionID))

            .ForAllOtherMembers(opt =>

                opt.Ignore()
            );



        }
    }



}
