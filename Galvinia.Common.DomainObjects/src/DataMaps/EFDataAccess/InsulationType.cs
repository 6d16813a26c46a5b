/*
 * Registers AutoMapper maps that move insulation types between the Entity Framework entity and two
 * other shapes: the full data object and a lighter list item for reference lists. Data flows from
 * the entity to the data object, with its dimensions and K values copied into child objects that
 * point back to their parent. It also flows from the entity to the list item, with a summary
 * string and owner, and back from the data object to the entity. The child maps and nested maps
 * are fetched through the static Mapper, so the configuration that holds them must be the one it
 * uses.
 */
using System;
using AutoMapper;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class InsulationType
    {
        /// <summary>
        /// Adds three maps to cfg, so it must run while the mapper configuration is being built and
        /// before any of these types is mapped.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            //From EF to DataObject
            cfg.CreateMap<Common.EFDataAccess.Model.InsulationType, DataObjects.InsulationType>()
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.InsulationTypeID, opt => opt.MapFrom(src => src.InsulationTypeID))
                .ForMember(dest => dest.InsulationTypeName, opt => opt.MapFrom(src => src.InsulationTypeName))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.MaxTemp, opt => opt.MapFrom(src => src.MaxTemp))
                .ForMember(dest => dest.MinTemp, opt => opt.MapFrom(src => src.MinTemp))
                .ForMember(dest => dest.InsulationTypeName, opt => opt.MapFrom(src => src.InsulationTypeName))
                .ForMember(dest => dest.UseStandardDimensions, opt => opt.MapFrom(src => src.UseStandardDimensions))
                .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                .ForMember(dest => dest.ParentID, opt => opt.MapFrom(src => src.ParentInsulationTypeID))
                .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .ForMember(dest => dest.ProjectName, opt => opt.MapFrom(src => src.Project.ProjectName))
                .ForMember(dest => dest.InsulationTypeOwner, opt => opt.MapFrom(src => src.InsulationTypeOwner))
                .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                .AfterMap((src, dest, context) =>
                {
                    // Members not named above are ignored by ForAllOtherMembers, so child
                    // collections are filled here by hand. Each mapped child is appended to what
                    // dest already holds.
                    foreach (Common.EFDataAccess.Model.InsulationDimension entity in src.InsulationDimensions)
                    {
                        DataObjects.InsulationDimension dataObject = Mapper.Map<Common.EFDataAccess.Model.InsulationDimension, DataObjects.InsulationDimension>(entity);
                        // Points the child back at its parent data object, giving a two-way link
                        // between parent and children.
                        dataObject.InsulationType = dest;
                        dest.InsulationDimensions.Add(dataObject);
                    }

                    foreach (Common.EFDataAccess.Model.InsulationKValue entity in src.InsulationKValues)
                    {
                        DataObjects.InsulationKValue dataObject = Mapper.Map<Common.EFDataAccess.Model.InsulationKValue, DataObjects.InsulationKValue>(entity);
                        // Same back link as for dimensions, so each K value can reach its
                        // insulation type.
                        dataObject.InsulationType = dest;
                        dest.InsulationKValues.Add(dataObject);
                    }

                    if (dest.InsulationTypeOwner != null)
                    {
                        // Completes the two-way link between the owner and its insulation type.
                        dest.InsulationTypeOwner.InsulationType = dest;
                    }
                    else
                    {
                        // An unowned type is accepted only when it is not user defined. For
                        // example, UserDefined true with a null owner stops the whole mapping with
                        // an exception.
                        if (dest.UserDefined) throw new Exception("Unowned UserDefined Entity");
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            //From EF to Reference Object
            cfg.CreateMap<Common.EFDataAccess.Model.InsulationType, DataObjects.ReferenceObjects.InsulationTypeListItem>()
                .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.InsulationTypeID))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.Recommended, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.ReferenceName, opt => opt.MapFrom(src => src.InsulationTypeName))
                .ForMember(dest => dest.Project, opt => opt.MapFrom(src => src.Project))
                .AfterMap((src, dest, context) =>
                {
                    // Counts only dimensions, not K values. Three dimensions give "3 Insulation
                    // Dimensions(s)".
                    dest.Details = string.Format("{0} Insulation Dimensions(s)", src.InsulationDimensions.Count);
                    // This map has no ForAllOtherMembers, so other members with matching names are
                    // filled by convention. Owner is set here explicitly from the entity's owner.
                    dest.Owner = Mapper.Map<Common.EFDataAccess.Model.InsulationTypeOwner, DataObjects.InsulationTypeOwner>(src.InsulationTypeOwner);
                });

            //From DataObject to EF
            cfg.CreateMap<DataObjects.InsulationType, Common.EFDataAccess.Model.InsulationType>()
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.InsulationTypeID, opt => opt.MapFrom(src => src.InsulationTypeID))
                .ForMember(dest => dest.InsulationTypeName, opt => opt.MapFrom(src => src.InsulationTypeName))
                .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.MaxTemp, opt => opt.MapFrom(src => src.MaxTemp))
                .ForMember(dest => dest.MinTemp, opt => opt.MapFrom(src => src.MinTemp))
                .ForMember(dest => dest.UseStandardDimensions, opt => opt.MapFrom(src => src.UseStandardDimensions))
                .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                .ForMember(dest => dest.ParentInsulationTypeID, opt => opt.MapFrom(src => src.ParentID))
                .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                .ForMember(dest => dest.InsulationTypeOwner, opt => opt.MapFrom(src => src.InsulationTypeOwner))
                .ForMember(dest => dest.UnitID, opt => opt.MapFrom(src => src.Unit.UnitID))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                .AfterMap((src, dest, context) =>
                {
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
