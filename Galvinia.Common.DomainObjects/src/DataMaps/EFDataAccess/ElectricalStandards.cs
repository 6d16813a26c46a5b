/*
 * Registers AutoMapper maps that turn the Entity Framework electrical standards model into domain
 * data objects, plus two reverse maps. Each forward map copies its listed members and ignores all
 * others. The agency and class maps then fill their child collections in AfterMap: each child goes
 * through the static Mapper, gets its back-reference set to the new parent, and is added. So the
 * static Mapper must already hold these maps before an agency or class is mapped.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class ElectricalStandards
    {
        /// <summary>
        /// Must run while the AutoMapper configuration is being built, because the AfterMap
        /// callbacks below call the static Mapper at map time.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Because of ForAllOtherMembers(Ignore), ElectricalStandardsClasses is not copied
            // here; the AfterMap below builds it. The classification type is converted by the map
            // registered further down.
            cfg.CreateMap<Common.EFDataAccess.Model.ElectricalStandardsAgency, DomainObjects.DataObjects.ElectricalStandardsAgency>()
                .ForMember(dest => dest.ElectricalStandardsAgencyID, opt => opt.MapFrom(src => src.ElectricalStandardsAgencyID))
                .ForMember(dest => dest.AreaName, opt => opt.MapFrom(src => src.AreaName))
                .ForMember(dest => dest.AutoignitionTempEnabled, opt => opt.MapFrom(src => src.AutoignitionTempEnabled))
                .ForMember(dest => dest.UseAlphaTClasses, opt => opt.MapFrom(src => src.UseAlphaTClasses))
                .ForMember(dest => dest.ElectricalStandardsClassificationType, opt => opt.MapFrom(src => src.ElectricalStandardsClassificationType))
                .AfterMap(((src, dest, context) =>
                {
                    // Both the source collection and the destination collection must be non-null,
                    // since the loop enumerates one and calls Add on the other.
                    foreach (Common.EFDataAccess.Model.ElectricalStandardsClass src_esc in src.ElectricalStandardsClasses)
                    {
                        // Uses the class map below, which in turn maps divisions/zones and groups,
                        // so one agency call builds the whole tree: for example, 2 classes with 3
                        // zones each yield 2 class objects and 6 zone objects.
                        var dest_esc = Mapper.Map<Common.EFDataAccess.Model.ElectricalStandardsClass, DomainObjects.DataObjects.ElectricalStandardsClass>(src_esc);
                        // The class map ignores this member, so the parent link exists only
                        // because it is set here.
                        dest_esc.ElectricalStandardsAgency = dest;
                        dest.ElectricalStandardsClasses.Add(dest_esc);
                    }
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Only the ID is copied back; every other member of the new model object keeps its
            // default value.
            cfg.CreateMap<DomainObjects.DataObjects.ElectricalStandardsAgency, Common.EFDataAccess.Model.ElectricalStandardsAgency>()
                .ForMember(dest => dest.ElectricalStandardsAgencyID, opts => opts.MapFrom(src => src.ElectricalStandardsAgencyID))
                .ForAllOtherMembers(dest => dest.Ignore());

            // Copies the three listed members; every other member of the destination is left
            // unset.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ElectricalStandardsClassificationType, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClassificationType>()
                .ForMember(dest => dest.ElectricalStandardsClassificationTypeID, opt => opt.MapFrom(src => src.ElectricalStandardsClassificationTypeID))
                .ForMember(dest => dest.ClassificationTypeLabelText, opt => opt.MapFrom(src => src.ClassificationTypeLabelText))
                .ForMember(dest => dest.ClassificationTypeName, opt => opt.MapFrom(src => src.ClassificationTypeName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Division/zone and group collections are ignored by the member mapping and filled in
            // the AfterMap instead.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.ElectricalStandardsClass, Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass>()
                .ForMember(dest => dest.ElectricalStandardsClassID, opt => opt.MapFrom(src => src.ElectricalStandardsClassID))
                .ForMember(dest => dest.ClassName, opt => opt.MapFrom(src => src.ClassName))
                .ForMember(dest => dest.IsOrdinary, opt => opt.MapFrom(src => src.IsOrdinary))
                .AfterMap(((src, dest, context) =>
                {
                    foreach (var element in src.ElectricalStandardsDivisionOrZones)
                    {
                        // Uses the division/zone map registered below, which also converts its set
                        // through the set map.
                        var curElement = Mapper.Map<Common.EFDataAccess.Model.ElectricalStandardsDivisionOrZone,
                            ElectricalStandardsDivisionOrZone>(element);

                        // Links the child to the domain class being built, so navigation from
                        // child to parent works without a second pass.
                        curElement.ElectricalStandardsClass = dest;
                        dest.ElectricalStandardsDivisionOrZones.Add(curElement);
                    }
                    foreach (var group in src.ElectricalStandardsGroups)
                    {
                        // Uses the group map registered below.
                        var curGroup = Mapper.Map<Common.EFDataAccess.Model.ElectricalStandardsGroup,
                            ElectricalStandardsGroup>(group);

                        curGroup.ElectricalStandardsClass = dest;
                        dest.ElectricalStandardsGroups.Add(curGroup);
                    }

                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Every map in this direction ends by throwing from AfterMap, so a domain class cannot
            // be turned into a model object through this configuration.
            cfg.CreateMap<ElectricalStandardsClass, Common.EFDataAccess.Model.ElectricalStandardsClass>()
                .AfterMap(((src, dest, context) => { throw new Exception("Pitching a fit"); }));
    

            // ElectricalStandardsDivisionOrZoneSet is converted through the set map that follows.
            cfg.CreateMap<Common.EFDataAccess.Model.ElectricalStandardsDivisionOrZone, ElectricalStandardsDivisionOrZone>()
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneID, opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZoneID))
                .ForMember(dest => dest.DivisionOrZoneName, opt => opt.MapFrom(src => src.DivisionOrZoneName))
                .ForMember(dest => dest.IsDivisionOrZone1, opt => opt.MapFrom(src => src.IsDivisionOrZone1))
                .ForMember(dest => dest.IsDivisionOrZone2, opt => opt.MapFrom(src => src.IsDivisionOrZone2))
                .ForMember(dest => dest.IsMIQHazardous, opt => opt.MapFrom(src => src.IsMIQHazardous))
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneSet, opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZoneSet))
                .ForAllOtherMembers(opt => opt.Ignore());

            cfg.CreateMap<Common.EFDataAccess.Model.ElectricalStandardsDivisionOrZoneSet, ElectricalStandardsDivisionOrZoneSet>()
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneSetID, opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZoneSetID))
                .ForMember(dest => dest.DivisionOrZoneSetName, opt => opt.MapFrom(src => src.DivisionOrZoneSetName))
                .ForAllOtherMembers(opt => opt.Ignore());

            // CableFamilyCertificationCompatibilities is copied through MapFrom, so its element
            // type needs its own registered map for this to succeed.
            cfg.CreateMap<Common.EFDataAccess.Model.ElectricalStandardsGroup, ElectricalStandardsGroup>()
                .ForMember(dest => dest.ElectricalStandardsGroupID, opt => opt.MapFrom(src => src.ElectricalStandardsGroupID))
                .ForMember(dest => dest.GroupName, opt => opt.MapFrom(src => src.GroupName))
                .ForMember(dest => dest.CableFamilyCertificationCompatibilities, opt => opt.MapFrom(src => src.CableFamilyCertificationCompatibilities))
                .ForAllOtherMembers(opt => opt.Ignore());
        
            // Copies the ID, the name and the autoignition temperature in Fahrenheit; everything
            // else is ignored.
            cfg.CreateMap<Common.EFDataAccess.Model.TClass, DomainObjects.DataObjects.TClass>()
                .ForMember(dest => dest.TClassID, opt => opt.MapFrom(src => src.TClassID))
                .ForMember(dest => dest.TClassName, opt => opt.MapFrom(src => src.TClassName))
                .ForMember(dest => dest.AutoIgnitionTempF, opt => opt.MapFrom(src => src.AutoIgnitionTempF))
                .ForAllOtherMembers(opt => opt.Ignore());

        }
    }
}
