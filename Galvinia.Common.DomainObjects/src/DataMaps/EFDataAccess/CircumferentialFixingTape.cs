/*
 * Registers AutoMapper maps between the EF model CircumferentialFixingTape and its DTO. The
 * model-to-DTO map copies the ID, name and ProgramSelect, while the reverse map copies only the
 * ID.
 */
using AutoMapper;
using Model = Galvinia.Common.EFDataAccess.Model;
using DTO = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// With no access modifier, this class is internal, so only code in the same assembly can
    /// register these maps.
    /// </summary>
    class CircumferentialFixingTape
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            cfg.CreateMap<Model.CircumferentialFixingTape, DTO.CircumferentialFixingTape>()
                .ForMember(dest => dest.CircumferentialFixingTapeID, opt => { opt.MapFrom(src => src.CircumferentialFixingTapeID); })
                .ForMember(dest => dest.CircumferentialFixingTapeName, opt => { opt.MapFrom(src => src.CircumferentialFixingTapeName); })
                .ForMember(dest => dest.ProgramSelect, opt => { opt.MapFrom(src => src.ProgramSelect); })
                .ForAllOtherMembers(opt => { opt.Ignore(); });

            // Only the ID is written back, so a model built from a DTO has default values for its
            // name and ProgramSelect.
            cfg.CreateMap<DTO.CircumferentialFixingTape, Model.CircumferentialFixingTape>()
                .ForMember(dest => dest.CircumferentialFixingTapeID, opt => { opt.MapFrom(src => src.CircumferentialFixingTapeID); })
                .ForAllOtherMembers(opt => { opt.Ignore(); });

        }
    }
}
