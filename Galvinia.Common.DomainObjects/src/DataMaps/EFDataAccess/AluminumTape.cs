/*
 * Registers AutoMapper maps between the EF AluminumTape entity and the domain AluminumTape. The
 * map from entity to domain copies ID, name, ProgramSelect and TapeWidth, and ignores every other
 * destination member.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;
using domainModel = Galvinia.Common.DomainObjects.DataObjects;
using dataModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    internal class AluminumTape
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<dataModel.AluminumTape, domainModel.AluminumTape>()
                .ForMember(dest => dest.AluminumTapeID, opt => opt.MapFrom(src => src.AluminumTapeID))
                .ForMember(dest => dest.AluminumTapeName, opt => opt.MapFrom(src => src.AluminumTapeName))
                .ForMember(dest => dest.ProgramSelect, opt => opt.MapFrom(src => src.ProgramSelect))
                .ForMember(dest => dest.TapeWidth, opt => opt.MapFrom(src => src.TapeWidth))

                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map copies only AluminumTapeID. Every other entity member keeps its
            // existing or default value, so domain edits to name or width are not carried back.
            cfg.CreateMap<domainModel.AluminumTape, dataModel.AluminumTape>()
                .ForMember(dest => dest.AluminumTapeID, opts => opts.MapFrom(src => src.AluminumTapeID))

                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
