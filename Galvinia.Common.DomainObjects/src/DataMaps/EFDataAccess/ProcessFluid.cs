/*
 * Registers three AutoMapper maps for process fluids: database entity to domain object, entity to
 * a lightweight list item, and domain object back to entity. The two full maps name every copied
 * member and ignore all others, so a property added to either type stays unmapped until it is
 * listed here. The list-item map fetches its owner through the static Mapper, so that mapper must
 * also know the owner map.
 */
using AutoMapper;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using ReferenceObjects = Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    using EFDataAccess = Galvinia.Common.EFDataAccess.Model;

    public static class ProcessFluid
    {
        /// <summary>
        /// Must be run against the configuration expression before any of these maps are used,
        /// since it only registers them.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // ParentProcessFluidID becomes ParentID, and ProjectName is read through the Project
            // navigation property rather than a stored column.
            cfg.CreateMap<EFDataAccess.ProcessFluid, DataObjects.ProcessFluid>()
                .ForMember(dest => dest.ProcessFluidID, opt => opt.MapFrom(src => src.ProcessFluidID))
                .ForMember(dest => dest.ProcessFluidName, opt => opt.MapFrom(src => src.ProcessFluidName))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.MeltingPoint, opt => opt.MapFrom(src => src.MeltingPoint))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                .ForMember(dest => dest.Density, opt => opt.MapFrom(src => src.Density))
                .ForMember(dest => dest.SpecificHeat, opt => opt.MapFrom(src => src.SpecificHeat))
                .ForMember(dest => dest.HeatOfFusion, opt => opt.MapFrom(src => src.HeatOfFusion))
                .ForMember(dest => dest.HeatOfVaporization, opt => opt.MapFrom(src => src.HeatOfVaporization))
                .ForMember(dest => dest.BoilingPoint, opt => opt.MapFrom(src => src.BoilingPoint))
                .ForMember(dest => dest.MaxTemp, opt => opt.MapFrom(src => src.MaxTemp))
                .ForMember(dest => dest.ParentID, opt => opt.MapFrom(src => src.ParentProcessFluidID))
                .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.ProjectName, opt => opt.MapFrom(src => src.Project.ProjectName))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .ForMember(dest => dest.ProcessFluidOwner, opt => opt.MapFrom(src => src.ProcessFluidOwner))
                .AfterMap((src, dest, context) => 
                {
                    // Points the mapped owner back at this new domain fluid, so the owner and
                    // fluid refer to each other; skipped when the entity has no owner.
                    if (dest.ProcessFluidOwner != null)
                        dest.ProcessFluidOwner.ProcessFluid = dest;

                    // The flags are derived from whether a value exists, e.g. BoilingPoint 100
                    // gives true, null gives false; the reverse map below does not read them back.
                    dest.IsBoilingPointApplicable = dest.BoilingPoint.HasValue;
                    dest.IsMeltingPointApplicable = dest.MeltingPoint.HasValue;
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Promoted becomes Recommended and ProcessFluidName becomes ReferenceName; with no
            // ForAllOtherMembers here, unlisted members fall back to AutoMapper's name matching.
            cfg.CreateMap<EFDataAccess.ProcessFluid, ReferenceObjects.ProcessFluidListItem>()
                .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.ProcessFluidID))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.Recommended, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.ReferenceName, opt => opt.MapFrom(src => src.ProcessFluidName))
                .ForMember(dest => dest.Project, opt => opt.MapFrom(src => src.Project))
                .AfterMap((src, dest, context) =>
                {
                    // Builds the summary text, e.g. SpecificHeat 4.18 gives "Specific Heat: 4.18".
                    dest.Details = string.Format("Specific Heat: {0}", src.SpecificHeat);
                    // Uses the static Mapper rather than the context, so it depends on the static
                    // configuration holding the owner entity-to-domain map.
                    dest.Owner = Mapper.Map<EFDataAccess.ProcessFluidOwner, DataObjects.ProcessFluidOwner>(src.ProcessFluidOwner);
                });

            // Unit is flattened to UnitID and only ProjectID is written; ProjectName and the
            // Project navigation are not copied back.
            cfg.CreateMap<DataObjects.ProcessFluid, EFDataAccess.ProcessFluid>()
                .ForMember(dest => dest.ProcessFluidID, opt => opt.MapFrom(src => src.ProcessFluidID))
                .ForMember(dest => dest.ProcessFluidName, opt => opt.MapFrom(src => src.ProcessFluidName))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.MeltingPoint, opt => opt.MapFrom(src => src.MeltingPoint))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                .ForMember(dest => dest.Density, opt => opt.MapFrom(src => src.Density))
                .ForMember(dest => dest.SpecificHeat, opt => opt.MapFrom(src => src.SpecificHeat))
                .ForMember(dest => dest.HeatOfFusion, opt => opt.MapFrom(src => src.HeatOfFusion))
                .ForMember(dest => dest.HeatOfVaporization, opt => opt.MapFrom(src => src.HeatOfVaporization))
                .ForMember(dest => dest.BoilingPoint, opt => opt.MapFrom(src => src.BoilingPoint))
                .ForMember(dest => dest.MaxTemp, opt => opt.MapFrom(src => src.MaxTemp))
                .ForMember(dest => dest.ParentProcessFluidID, opt => opt.MapFrom(src => src.ParentID))
                .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.UnitID, opt => opt.MapFrom(src => src.Unit.UnitID))
                .ForMember(dest => dest.ProcessFluidOwner, opt => opt.MapFrom(src => src.ProcessFluidOwner))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
