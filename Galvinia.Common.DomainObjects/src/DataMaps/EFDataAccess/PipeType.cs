/*
 * Registers AutoMapper maps that convert pipe types and pipe sizes between the EF model classes
 * and the domain data objects, both ways, plus a lighter list-item projection of a pipe type. The
 * domain-to-model maps carry back only scalar columns and foreign keys, not navigation objects.
 * The AfterMap hooks call the static Mapper, so these maps must be added to the configuration that
 * the static Mapper uses before any mapping runs.
 */
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class PipeType
    {
        /// <summary>
        /// Adds all five maps to the supplied configuration expression; it has no effect until that
        /// configuration is built.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Every destination member not listed is ignored by ForAllOtherMembers, so a new
            // domain property stays at its default until it gets its own ForMember line.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.PipeType, Galvinia.Common.DomainObjects.DataObjects.PipeType>()
                .ForMember(dest => dest.PipeTypeID, opt => opt.MapFrom(src => src.PipeTypeID))
                .ForMember(dest => dest.PipeTypeName, opt => opt.MapFrom(src => src.PipeTypeName))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.Density, opt => opt.MapFrom(src => src.Density))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.MaxTemp, opt => opt.MapFrom(src => src.MaxTemp))
                .ForMember(dest => dest.SpecificHeat, opt => opt.MapFrom(src => src.SpecificHeat))
                .ForMember(dest => dest.ThermalConductivity, opt => opt.MapFrom(src => src.ThermalConductivity))
                .ForMember(dest => dest.ProjectName, opt => opt.MapFrom(src => src.Project.ProjectName))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.ParentID, opt => opt.MapFrom(src => src.ParentPipeTypeID))
                .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.PipeTypeOwner, opt => opt.MapFrom(src => src.PipeTypeOwner))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .AfterMap((src, dest, context) =>
                {
                    // Runs after the listed members are copied, so dest is fully populated when
                    // the sizes and the owner are pointed back at it.
                    foreach (var pipeSize in src.PipeSizes)
                    {
                        // Each EF size goes through the size map, which leaves PipeType unset, and
                        // the result's PipeType is then set to this domain pipe type.
                        Mapper.Map<Galvinia.Common.EFDataAccess.Model.PipeSize, PipeSize>(pipeSize).PipeType = dest;
                    }

                    // A pipe type without an owner keeps a null PipeTypeOwner, and the
                    // back-reference step is skipped.
                    if (dest.PipeTypeOwner != null)
                        dest.PipeTypeOwner.PipeType = dest;
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Unlike the other maps, this one does not ignore unlisted members, so any other
            // destination members are filled by AutoMapper's name-matching conventions.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.PipeType, PipeTypeListItem>()
           .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.PipeTypeID))
           .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
           .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
           .ForMember(dest => dest.Recommended, opt => opt.MapFrom(src => src.Promoted))
           .ForMember(dest => dest.ReferenceName, opt => opt.MapFrom(src => src.PipeTypeName))
           .ForMember(dest => dest.Project, opt => opt.MapFrom(src => src.Project))
           .AfterMap((src, dest, context) =>
           {
               // Counts the EF size collection through LINQ; a pipe type with 3 sizes gives "3
               // Pipe Size(s)", and one with none gives "0 Pipe Size(s)".
               dest.Details = $"{src.PipeSizes.Count()} Pipe Size(s)";
               // The owner is mapped through the static Mapper, so that instance needs a
               // PipeTypeOwner map for these two types.
               dest.Owner = Mapper.Map<Galvinia.Common.EFDataAccess.Model.PipeTypeOwner, DataObjects.PipeTypeOwner>(src.PipeTypeOwner);
           })
               ;

            // Copies only the id and the three diameters; the parent pipe type is attached by the
            // AfterMap in the first map.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.PipeSize, Galvinia.Common.DomainObjects.DataObjects.PipeSize>()
                .ForMember(dest => dest.PipeSizeID, opt => opt.MapFrom(src => src.PipeSizeID))
                .ForMember(dest => dest.ActualInnerDiameter, opt => opt.MapFrom(src => src.ActualInnerDiameter))
                .ForMember(dest => dest.ActualOuterDiameter, opt => opt.MapFrom(src => src.ActualOuterDiameter))
                .ForMember(dest => dest.NominalDiameter, opt => opt.MapFrom(src => src.NominalDiameter))
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // The reverse map writes foreign-key values (ParentPipeTypeID, ProjectID, UnitID)
            // instead of the Project and Unit objects, and ProjectName and the size collection are
            // not carried back.
            cfg.CreateMap<Galvinia.Common.DomainObjects.DataObjects.PipeType, Galvinia.Common.EFDataAccess.Model.PipeType>()
                .ForMember(dest => dest.PipeTypeID, opt => opt.MapFrom(src => src.PipeTypeID))
                .ForMember(dest => dest.PipeTypeName, opt => opt.MapFrom(src => src.PipeTypeName))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.Density, opt => opt.MapFrom(src => src.Density))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.MaxTemp, opt => opt.MapFrom(src => src.MaxTemp))
                .ForMember(dest => dest.SpecificHeat, opt => opt.MapFrom(src => src.SpecificHeat))
                .ForMember(dest => dest.ThermalConductivity, opt => opt.MapFrom(src => src.ThermalConductivity))
                .ForMember(dest => dest.ParentPipeTypeID, opt => opt.MapFrom(src => src.ParentID))
                .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.PipeTypeOwner, opt => opt.MapFrom(src => src.PipeTypeOwner))
                .ForMember(dest => dest.UnitID, opt => opt.MapFrom(src => src.Unit.UnitID))
                .AfterMap((src, dest, context) =>
                {
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // PipeTypeID is read from the back-reference set when the size was mapped from the
            // model. The PipeType navigation itself is ignored, so only the key value reaches the
            // EF size.
            cfg.CreateMap<PipeSize, Galvinia.Common.EFDataAccess.Model.PipeSize>()
                .ForMember(dest => dest.PipeSizeID, opt => opt.MapFrom(src => src.PipeSizeID))
                .ForMember(dest => dest.ActualInnerDiameter, opt => opt.MapFrom(src => src.ActualInnerDiameter))
                .ForMember(dest => dest.ActualOuterDiameter, opt => opt.MapFrom(src => src.ActualOuterDiameter))
                .ForMember(dest => dest.NominalDiameter, opt => opt.MapFrom(src => src.NominalDiameter))
                .ForMember(dest => dest.PipeTypeID, opt => opt.MapFrom(src => src.PipeType.PipeTypeID))
                .ForMember(dest => dest.PipeType, opt => opt.Ignore())
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
