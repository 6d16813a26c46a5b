/*
 * Registers one-way AutoMapper maps that turn the EF model's local control group entity into its
 * domain object. It also registers maps for the control type, switch type and part image entities.
 * The primary map copies the group's ID, name, power flag and required sensor quantity, along with
 * its two related type objects. AutoMapper converts those related objects through the secondary
 * maps, so all of them must be registered on the same configuration.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    internal class CatalogPartLocalControlGroup
    {
        /// <summary>
        /// Call this on the configuration expression before the mapper configuration is built,
        /// because each CreateMap only records a rule. In every map here, ForAllOtherMembers
        /// ignores each destination member that is not named. Those members keep the value a new
        /// domain object starts with and are not filled by name matching.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Primary map
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CatalogPartLocalControlGroup, DomainObjects.DataObjects.CatalogPartLocalControlGroup>()
                // dest <- source
                .ForMember(dest => dest.CatalogPartLocalControlGroupID, opt => { opt.MapFrom(src => src.CatalogPartLocalControlGroupID); })
                .ForMember(dest => dest.CatalogPartControlSwitchType, opt => { opt.MapFrom(src => src.CatalogPartControlSwitchType); })
                .ForMember(dest => dest.CatalogPartControlType, opt => { opt.MapFrom(src => src.CatalogPartControlType); })
                .ForMember(dest => dest.ControlGroupName, opt => { opt.MapFrom(src => src.ControlGroupName); })
                .ForMember(dest => dest.HasPowerConnection, opt => { opt.MapFrom(src => src.HasPowerConnection); })
                .ForMember(dest => dest.RequiredSensorQuantity, opt => { opt.MapFrom(src => src.RequiredSensorQuantity); })
            .AfterMap((src, dest, context) =>
                {
                })
            // ignore dest properties
            .ForAllOtherMembers(opt => opt.Ignore())
            ;

            // Secondary maps
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CatalogPartControlType, DomainObjects.DataObjects.CatalogPartControlType>()
                // dest <- source
                .ForMember(dest => dest.CatalogPartControlTypeID, opt => { opt.MapFrom(src => src.CatalogPartControlTypeID); })
                .ForMember(dest => dest.ControlTypeName, opt => { opt.MapFrom(src => src.ControlTypeName); })
                // ignore dest properties
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // The primary map uses this map when it copies CatalogPartControlSwitchType. Only the
            // switch type's ID and name are carried across.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CatalogPartControlSwitchType, DomainObjects.DataObjects.CatalogPartControlSwitchType>()
                // dest <- source
                .ForMember(dest => dest.CatalogPartControlSwitchTypeID, opt => { opt.MapFrom(src => src.CatalogPartControlSwitchTypeID); })
                .ForMember(dest => dest.SwitchTypeName, opt => { opt.MapFrom(src => src.SwitchTypeName); })
                // ignore dest properties
                .ForAllOtherMembers(opt => opt.Ignore())
                ;


            // This map is registered alongside the group maps and copies only an image's ID, raw
            // image data and name.
            cfg.CreateMap<Galvinia.Common.EFDataAccess.Model.CatalogPartImage, DomainObjects.DataObjects.CatalogPartImage>()
                // dest <- source
                .ForMember(dest => dest.CatalogPartImageID, opt => { opt.MapFrom(src => src.CatalogPartImageID); })
                .ForMember(dest => dest.ImageData, opt => { opt.MapFrom(src => src.ImageData); })
                .ForMember(dest => dest.ImageName, opt => { opt.MapFrom(src => src.ImageName); })
                // ignore dest properties
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
