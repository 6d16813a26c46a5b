/*
 * Registers two AutoMapper maps that convert a connection MIQ specification between the Entity
 * Framework model and the domain object. Reading from the model copies the scalar fields and the
 * related objects, with the domain object's property-change events switched off for the whole
 * copy. Writing back to the model copies the same scalar fields. It also turns each related domain
 * object into its foreign-key ID and leaves the model's navigation properties untouched.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using DOConnectionMIQSpecification = Galvinia.Common.DomainObjects.DataObjects.ConnectionMIQSpecification;
using MOIConnectionMIQSpecification = Galvinia.Common.EFDataAccess.Model.ConnectionMIQSpecification;
using MOIConnectionMIQUsageMarking = Galvinia.Common.EFDataAccess.Model.ConnectionMIQUsageMarking;
using MOIMIQMethodOfProtection = Galvinia.Common.EFDataAccess.Model.MIQMethodOfProtection;
using MOIMIQQuickDisconnect = Galvinia.Common.EFDataAccess.Model.MIQQuickDisconnect;
using MOIMIQColdLeadSize = Galvinia.Common.EFDataAccess.Model.MIQColdLeadSize;
using MOIConnection = Galvinia.Common.EFDataAccess.Model.Connection;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class ConnectionMIQSpecification
    {
        /// <summary>
        /// Adds both directions to the supplied configuration, so one call during mapper setup
        /// makes the type convertible both ways.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Model to domain: each member to be filled is listed, because ForAllOtherMembers at
            // the end ignores every unlisted destination member. A property added to the domain
            // class stays unset until it gets its own line here.
            cfg.CreateMap<MOIConnectionMIQSpecification, DOConnectionMIQSpecification>()
            .BeforeMap((src, dest, context) =>
            {
                // Switching events off first means the property assignments below raise no change
                // notifications while the object is being filled.
                dest.PropertyChangeEventsEnabled = false;
            })
            .ForMember(dest => dest.ColdLeadLength, opt => opt.MapFrom(src => src.ColdLeadLength))
            .ForMember(dest => dest.IsAttachmentMethodTieWire, opt => opt.MapFrom(src => src.IsAttachmentMethodTieWire))
            .ForMember(dest => dest.IsColdLeadLengthCustom, opt => opt.MapFrom(src => src.IsColdLeadLengthCustom))
            .ForMember(dest => dest.IsColdLeadLengthMetric, opt => opt.MapFrom(src => src.IsColdLeadLengthMetric))
            .ForMember(dest => dest.IsGlandThreadTypeMetric, opt => opt.MapFrom(src => src.IsGlandThreadTypeMetric))
            .ForMember(dest => dest.IsLaserWeld, opt => opt.MapFrom(src => src.IsLaserWeld))
            .ForMember(dest => dest.IsPullingEye, opt => opt.MapFrom(src => src.IsPullingEye))
            .ForMember(dest => dest.IsReverseGland, opt => opt.MapFrom(src => src.IsReverseGland))
            .ForMember(dest => dest.Notes, opt => opt.MapFrom(src => src.Notes))
            .ForMember(dest => dest.ConnectionMIQUsageMarkings, opt => opt.MapFrom(src => src.ConnectionMIQUsageMarkings))
            .ForMember(dest => dest.MIQColdLeadSize, opt => opt.MapFrom(src => src.MIQColdLeadSize))
            .ForMember(dest => dest.MIQMethodOfProtection, opt => opt.MapFrom(src => src.MIQMethodOfProtection))
            .ForMember(dest => dest.MIQQuickDisconnect, opt => opt.MapFrom(src => src.MIQQuickDisconnect))
            .AfterMap((src, dest, context) =>
            {
                // Runs after every member above has been assigned, so notifications resume only
                // once the object is fully populated.
                dest.PropertyChangeEventsEnabled = true;
            })
            .ForAllOtherMembers(opt => opt.Ignore());

            // Domain to model: this map has no ForAllOtherMembers, so unlisted model members still
            // map by AutoMapper's name convention. Each navigation property is ignored and only
            // its ID is set from the matching domain object, so relations reach the model through
            // keys alone. In the ID expressions, AutoMapper's MapFrom yields the member's default
            // value when the related domain object is null, instead of throwing. The usage
            // markings are not copied back in this direction.
            cfg.CreateMap<DOConnectionMIQSpecification, MOIConnectionMIQSpecification>()
                .ForMember(dest => dest.ColdLeadLength, opt => opt.MapFrom(src => src.ColdLeadLength))
                .ForMember(dest => dest.IsAttachmentMethodTieWire, opt => opt.MapFrom(src => src.IsAttachmentMethodTieWire))
                .ForMember(dest => dest.IsColdLeadLengthCustom, opt => opt.MapFrom(src => src.IsColdLeadLengthCustom))
                .ForMember(dest => dest.IsColdLeadLengthMetric, opt => opt.MapFrom(src => src.IsColdLeadLengthMetric))
                .ForMember(dest => dest.IsGlandThreadTypeMetric, opt => opt.MapFrom(src => src.IsGlandThreadTypeMetric))
                .ForMember(dest => dest.IsLaserWeld, opt => opt.MapFrom(src => src.IsLaserWeld))
                .ForMember(dest => dest.IsPullingEye, opt => opt.MapFrom(src => src.IsPullingEye))
                .ForMember(dest => dest.IsReverseGland, opt => opt.MapFrom(src => src.IsReverseGland))
                .ForMember(dest => dest.Notes, opt => opt.MapFrom(src => src.Notes))
                .ForMember(dest => dest.Connection, opt => opt.Ignore())
                .ForMember(dest => dest.ConnectionID, opt => opt.MapFrom(src => src.Connection.ConnectionID))
                .ForMember(dest => dest.MIQColdLeadSize, opt => opt.Ignore())
                .ForMember(dest => dest.MIQColdLeadSizeID, opt => opt.MapFrom(src => src.MIQColdLeadSize.MIQColdLeadSizeID))
                .ForMember(dest => dest.MIQMethodOfProtection, opt => opt.Ignore())
                .ForMember(dest => dest.MIQMethodOfProtectionID, opt => opt.MapFrom(src => src.MIQMethodOfProtection.MIQMethodOfProtectionID))
                .ForMember(dest => dest.MIQQuickDisconnect, opt => opt.Ignore())
                .ForMember(dest => dest.MIQQuickDisconnectID, opt => opt.MapFrom(src => src.MIQQuickDisconnect.MIQQuickDisconnectID))
                .ForMember(dest => dest.ConnectionMIQUsageMarkings, opt => opt.Ignore())
                ;
        }
    }
}
