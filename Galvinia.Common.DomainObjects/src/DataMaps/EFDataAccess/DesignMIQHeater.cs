/*
 * Registers both AutoMapper directions between the Entity Framework MIQ heater model and its
 * domain object, copying ID, length, tag number and heater order each way and ignoring unlisted
 * members. Loading brings the cable in as an object, while saving flattens the cable and heater
 * set to their key columns.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class DesignMIQHeater
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Cable is mapped as a nested object, so a map for the cable types must be registered
            // in the same configuration.
            cfg.CreateMap<Common.EFDataAccess.Model.DesignMIQHeater, Galvinia.Common.DomainObjects.DataObjects.DesignMIQHeater>()
                .ForMember(dest => dest.DesignMIQHeaterID, opt => { opt.MapFrom(src => src.DesignMIQHeaterID); })
                .ForMember(dest => dest.Length, opt => { opt.MapFrom(src => src.Length); })
                .ForMember(dest => dest.TagNumber, opt => { opt.MapFrom(src => src.TagNumber); })
                .ForMember(dest => dest.HeaterOrder, opt => { opt.MapFrom(src => src.HeaterOrder); })

                .ForMember(dest => dest.Cable, opt => { opt.MapFrom(src => src.Cable); })
                .ForAllOtherMembers(opt => opt.Ignore());

            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.DesignMIQHeater, Common.EFDataAccess.Model.DesignMIQHeater>()
                .ForMember(dest => dest.DesignMIQHeaterID, opt => { opt.MapFrom(src => src.DesignMIQHeaterID); })
                .ForMember(dest => dest.Length, opt => { opt.MapFrom(src => src.Length); })
                .ForMember(dest => dest.TagNumber, opt => { opt.MapFrom(src => src.TagNumber); })
                .ForMember(dest => dest.HeaterOrder, opt => { opt.MapFrom(src => src.HeaterOrder); })
                .ForMember(dest => dest.CableID, opt => { opt.MapFrom(src => src.Cable.CableID); })
                .ForMember(dest => dest.DesignHeaterSetID, opt => { opt.MapFrom(src => src.DesignHeaterSet.DesignHeaterSetID); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }


    }
}
