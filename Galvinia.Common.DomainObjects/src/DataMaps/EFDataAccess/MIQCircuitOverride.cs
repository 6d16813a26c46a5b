/*
 * Sets up AutoMapper maps in both directions between the data-model MIQCircuitOverride entity and
 * the domain MIQCircuitOverride object, called with a shared configuration before the mapper is
 * built. The ID, segment length, cold lead type, tag number and quick disconnect length pass
 * across unchanged. Reading carries the cold lead length, cold lead size and quick disconnect
 * members as whole objects. Writing keeps only their ID keys and adds the owning circuit's ID.
 */
using Galvinia.Common.EFDataAccess.Model;
using System.Linq.Expressions;
using DO = Galvinia.Common.DomainObjects.DataObjects;
using DM = Galvinia.Common.EFDataAccess.Model;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class MIQCircuitOverride
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // All members not listed are ignored, so the domain object receives no Circuit from
            // this map, and a property added to either type is not copied until it gets its own
            // ForMember line.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.MIQCircuitOverride, DO.MIQCircuitOverride>()
                .ForMember(dest => dest.MIQCircuitOverrideID, opt => opt.MapFrom(src => src.MIQCircuitOverrideID))
                .ForMember(dest => dest.SegmentLength, opt => opt.MapFrom(src => src.SegmentLength))
                .ForMember(dest => dest.MIQColdLeadType, opt => opt.MapFrom(src => src.MIQColdLeadType))
                .ForMember(dest => dest.TagNumber, opt => opt.MapFrom(src => src.TagNumber))
                .ForMember(dest => dest.MIQQuickDisconnectLength, opt => opt.MapFrom(src => src.MIQQuickDisconnectLength))
                .ForMember(dest => dest.MIQColdLeadLength, opt => opt.MapFrom(src => src.MIQColdLeadLength))
                .ForMember(dest => dest.MIQColdLeadSize, opt => opt.MapFrom(src => src.MIQColdLeadSize))
                .ForMember(dest => dest.MIQQuickDisconnect, opt => opt.MapFrom(src => src.MIQQuickDisconnect))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Each foreign key column is filled from the matching nested object's ID rather than
            // from a navigation property. The entity's lookup and Circuit references are therefore
            // not assigned by this map, and saving the result depends on those ID values alone.
            cfg.CreateMap<DO.MIQCircuitOverride, Galvinia.Common.EFDataAccess.Model.MIQCircuitOverride>()
                .ForMember(dest => dest.MIQCircuitOverrideID, opt => opt.MapFrom(src => src.MIQCircuitOverrideID))
                .ForMember(dest => dest.SegmentLength, opt => opt.MapFrom(src => src.SegmentLength))
                .ForMember(dest => dest.MIQColdLeadType, opt => opt.MapFrom(src => src.MIQColdLeadType))
                .ForMember(dest => dest.TagNumber, opt => opt.MapFrom(src => src.TagNumber))
                .ForMember(dest => dest.MIQQuickDisconnectLength, opt => opt.MapFrom(src => src.MIQQuickDisconnectLength))
                .ForMember(dest => dest.MIQColdLeadLengthID, opt => opt.MapFrom(src => src.MIQColdLeadLength.MIQColdLeadLengthID))
                .ForMember(dest => dest.MIQColdLeadSizeID, opt => opt.MapFrom(src => src.MIQColdLeadSize.MIQColdLeadSizeID))
                .ForMember(dest => dest.MIQQuickDisconnectID, opt => opt.MapFrom(src => src.MIQQuickDisconnect.MIQQuickDisconnectID))
                .ForMember(dest => dest.CircuitID, opt => opt.MapFrom(src => src.Circuit.CircuitID))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
