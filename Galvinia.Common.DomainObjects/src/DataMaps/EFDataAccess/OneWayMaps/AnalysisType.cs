/*
 * Registers a one-way AutoMapper map that reads an analysis type row into its domain object. It
 * copies the ID, the name and the active flag, and ignores every other destination member.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    using AutoMapper;

    using Edm = Galvinia.Common.EFDataAccess.Model;

    /// <summary>
    /// Map one-way from an AnalysisType entity to an AnalysisType domain object.
    /// </summary>
    internal class AnalysisType
    {
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // No reverse map is registered, so analysis types are read through AutoMapper but
            // never mapped back to rows.
            cfg.CreateMap<Edm.AnalysisType, DataObjects.AnalysisType>()
                .ForMember(dest => dest.AnalysisTypeID, opt => opt.MapFrom(src => src.AnalysisTypeID))
                .ForMember(dest => dest.AnalysisTypeName, opt => opt.MapFrom(src => src.AnalysisTypeName))
                .ForMember(dest => dest.IsActive, opt => opt.MapFrom(src => src.IsActive))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
