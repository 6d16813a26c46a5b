/*
 * Registers two-way AutoMapper maps between the Entity Framework CircuitEquipmentCoordinate entity
 * and the domain CircuitEquipmentCoordinate data object. Both directions copy the ID, heater
 * number, east, north, elevation, user tag and circuit ID, and ignore every other member. Loading
 * carries the whole coordinate-type object across, while saving keeps only that type's ID and may
 * take the circuit ID from the attached Circuit. CreateMap must run on the configuration before a
 * mapper is built from it.
 */
using Galvinia.Common.EFDataAccess.Model;
using AutoMapper;
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class CircuitEquipmentCoordinate
    {

        /// <summary>
        /// Adds both maps to the given configuration and keeps no state of its own.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Because of ForAllOtherMembers, unlisted members stay at their defaults. The type
            // object is mapped whole, so unless both sides share one type, AutoMapper also needs a
            // map for that type pair.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CircuitEquipmentCoordinate, Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinate>()
                .ForMember(dest => dest.CircuitEquipmentCoordinatesID, opt => opt.MapFrom(src => src.CircuitEquipmentCoordinatesID))
                .ForMember(dest => dest.HeaterNumber, opt => opt.MapFrom(src => src.HeaterNumber))
                .ForMember(dest => dest.East, opt => opt.MapFrom(src => src.East))
                .ForMember(dest => dest.North, opt => opt.MapFrom(src => src.North))
                .ForMember(dest => dest.Elevation, opt => opt.MapFrom(src => src.Elevation))
                .ForMember(dest => dest.UserTag, opt => opt.MapFrom(src => src.UserTag))
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.CircuitID))
                .ForMember(dest => dest.CircuitEquipmentCoordinatesType, opt => opt.MapFrom(src => src.CircuitEquipmentCoordinatesType))
                .ForAllOtherMembers(opt => opt.Ignore());

            // CircuitID uses the object's own value unless it is null or Guid.Empty. For example,
            // a coordinate with CircuitID Guid.Empty whose Circuit carries an ID gets that
            // Circuit's ID.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.CircuitEquipmentCoordinate, Galvinia.Common.EFDataAccess.Model.CircuitEquipmentCoordinate>()
                .ForMember(dest => dest.CircuitEquipmentCoordinatesID, opt => opt.MapFrom(src => src.CircuitEquipmentCoordinatesID))
                .ForMember(dest => dest.HeaterNumber, opt => opt.MapFrom(src => src.HeaterNumber))
                .ForMember(dest => dest.East, opt => opt.MapFrom(src => src.East))
                .ForMember(dest => dest.North, opt => opt.MapFrom(src => src.North))
                .ForMember(dest => dest.Elevation, opt => opt.MapFrom(src => src.Elevation))
                .ForMember(dest => dest.UserTag, opt => opt.MapFrom(src => src.UserTag))
                .ForMember(dest => dest.CircuitEquipmentCoordinatesTypeID, opt => opt.MapFrom(src => src.CircuitEquipmentCoordinatesType.CircuitEquipmentCoordinatesTypeID))
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => ((src.CircuitID != null) && (src.CircuitID != Guid.Empty)) ? src.CircuitID : src.Circuit.CircuitID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
