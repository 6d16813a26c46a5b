/*
 * Registers AutoMapper maps that move heat sink data in both directions between the Entity
 * Framework model types and the domain data objects. The model-to-domain maps copy named members
 * one by one and read the project name through the related project. They use after-map steps to
 * point child and owner objects back at the heat sink being built. A second model map builds a
 * lighter list item with a counted summary text and a type cast to an enum. The domain-to-model
 * maps flatten the nested type, cable calculation, unit and heat sink references down to their ID
 * columns. Every map except the list item map ends by ignoring all unlisted destination members,
 * so a new property keeps its default until it is mapped here.
 */
using AutoMapper;
using Galvinia.Common.EFDataAccess.Model;
using Model = Galvinia.Common.EFDataAccess.Model;
using DomainTypes = Galvinia.Common.DomainObjects.DataObjects;
using DomainRefTypes = Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    /// <summary>
    /// Holds one static entry point, CreateMap, which takes the configuration expression passed in
    /// during AutoMapper setup and adds all the heat sink related maps to it. The class keeps no
    /// state of its own.
    /// </summary>
    public static class HeatSink
    {
        /// <summary>
        /// This method configure Mapping of HeatSink Components
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Maps the stored heat sink to the domain heat sink. ProjectName is read through the
            // Project navigation, so that related row has to be loaded for it to carry a value,
            // and ParentHeatSinkID is renamed to ParentID. HeatSinkType, HeatSinkCableCalculation,
            // Unit and HeatSinkOwner are mapped as nested objects, using whatever maps AutoMapper
            // holds for those pairs, such as the type and cable calculation maps below.
            cfg.CreateMap<Model.HeatSink, DomainTypes.HeatSink>()
                                            .ForMember(dest => dest.HeatSinkID, opt => opt.MapFrom(src => src.HeatSinkID))
                                            .ForMember(dest => dest.HeatSinkName, opt => opt.MapFrom(src => src.HeatSinkName))
                                            .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                                            .ForMember(dest => dest.IsNotchedSupport, opt => opt.MapFrom(src => src.IsNotchedSupport))
                                            .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                                            .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                                            .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                                            .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                                            .ForMember(dest => dest.ProjectName, opt => opt.MapFrom(src => src.Project.ProjectName))
                                            .ForMember(dest => dest.ParentID, opt => opt.MapFrom(src => src.ParentHeatSinkID))
                                            .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                                            .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                                            .ForMember(dest => dest.HeatSinkType, opt => opt.MapFrom(src => src.HeatSinkType))
                                            .ForMember(dest => dest.HeatSinkCableCalculation, opt => opt.MapFrom(src => src.HeatSinkCableCalculation))
                                            .ForMember(dest => dest.Unit, opt => opt.MapFrom(src => src.Unit))
                                            .ForMember(dest => dest.HeatSinkOwner, opt => opt.MapFrom(src => src.HeatSinkOwner))
                                            .AfterMap((src, dest) =>
                                            {
                                                // The after-map step runs once member mapping is
                                                // done, so dest.HeatSinkOwner already holds its
                                                // mapped owner when that owner's HeatSink is pointed
                                                // back at dest, and a null owner is skipped. Each
                                                // stored pipe property is walked here, so
                                                // HeatSinkPipeProperties must not be null.
                                                foreach (HeatSinkPipeProperty item in src.HeatSinkPipeProperties)
                                                {
                                                    // Uses the static Mapper rather than the
                                                    // configuration being built. This depends on the
                                                    // static Mapper having been initialized with a
                                                    // configuration that holds the pipe property map
                                                    // below by the time a heat sink is mapped.
                                                    var result = Mapper.Map<HeatSinkPipeProperty, DomainTypes.HeatSinkPipeProperty>(item);
                                                    // Points the mapped property at the domain heat sink
                                                    // under construction; the reverse pipe property map
                                                    // reads HeatSinkID from this reference.
                                                    result.HeatSink = dest;
                                                }

                                                //Set the user back reference
                                                if (dest.HeatSinkOwner != null) { dest.HeatSinkOwner.HeatSink = dest; };

                                            })
                                            .ForAllOtherMembers(opt => opt.Ignore());

            // Builds the list item form of a heat sink, where Promoted becomes Recommended and
            // HeatSinkName becomes ReferenceName. The type comes from the related HeatSinkType
            // row's ID cast straight to e_HeatSinkType, so that row must be loaded and its IDs
            // must line up with the enum values. Nothing is ignored here, so unlisted list item
            // members fall back to AutoMapper's matching by name.
            cfg.CreateMap<Model.HeatSink, DomainRefTypes.HeatSinkListItem>()
                                            .ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.HeatSinkID))
                                            .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                                            .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                                            .ForMember(dest => dest.Recommended, opt => opt.MapFrom(src => src.Promoted))
                                            .ForMember(dest => dest.ReferenceName, opt => opt.MapFrom(src => src.HeatSinkName))
                                            .ForMember(dest => dest.Project, opt => opt.MapFrom(src => src.Project))
                                            .ForMember(dest => dest.HeatSinkType, opt => opt.MapFrom(src => (Galvinia.Common.Base.e_HeatSinkType)src.HeatSinkType.HeatSinkTypeID))
                                            .AfterMap((src, dest) =>
                                            {
                                                // Details is a count summary; for example, three
                                                // stored pipe properties give "3 HeatSink Property
                                                // Items(s)" and an empty collection gives "0
                                                // HeatSink Property Items(s)". The collection itself
                                                // must not be null.
                                                dest.Details = string.Format("{0} HeatSink Property Items(s)", src.HeatSinkPipeProperties.Count);
                                                // Owner is mapped through the static Mapper, in the
                                                // same way as the pipe properties above. Unlike the
                                                // full heat sink map, this map sets no back
                                                // reference from the owner to a heat sink.
                                                dest.Owner = Mapper.Map<Model.HeatSinkOwner, DomainTypes.HeatSinkOwner>(src.HeatSinkOwner);
                                            });

            // Copies only the type ID and name; every other member of the domain type stays at its
            // default.
            cfg.CreateMap<Model.HeatSinkType, DomainTypes.HeatSinkType>()
                            .ForMember(dest => dest.HeatSinkTypeID, opt => opt.MapFrom(src => src.HeatSinkTypeID))
                            .ForMember(dest => dest.HeatSinkTypeName, opt => opt.MapFrom(src => src.HeatSinkTypeName))
                            .ForAllOtherMembers(opt => opt.Ignore());

            // Copies only the ID and description of the cable calculation and ignores all other
            // members.
            cfg.CreateMap<Model.HeatSinkCableCalculation, DomainTypes.HeatSinkCableCalculation>()
                .ForMember(dest => dest.HeatSinkCableCalculationID, opt => opt.MapFrom(src => src.HeatSinkCableCalculationID))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Copies the stored dimension and rating values of one pipe property. The HeatSink
            // back reference is not mapped here; the heat sink map's after-map step sets it
            // instead.
            cfg.CreateMap<Model.HeatSinkPipeProperty, DomainTypes.HeatSinkPipeProperty>()
                            .ForMember(dest => dest.HeatSinkPipePropertyID, opt => opt.MapFrom(src => src.HeatSinkPipePropertyID))
                            .ForMember(dest => dest.Deprecated, opt => opt.MapFrom(src => src.Deprecated))
                            .ForMember(dest => dest.HeaterLength, opt => opt.MapFrom(src => src.HeaterLength))
                            .ForMember(dest => dest.TotalWatts, opt => opt.MapFrom(src => src.TotalWatts))
                            .ForMember(dest => dest.EquivalentPipeLength, opt => opt.MapFrom(src => src.EquivalentPipeLength))
                            .ForMember(dest => dest.FaceToFaceDimension, opt => opt.MapFrom(src => src.FaceToFaceDimension))
                            .ForMember(dest => dest.FlangeDiameter, opt => opt.MapFrom(src => src.FlangeDiameter))
                            .ForMember(dest => dest.StemDiameter, opt => opt.MapFrom(src => src.StemDiameter))
                            .ForMember(dest => dest.FlangeDiameter, opt => opt.MapFrom(src => src.FlangeDiameter))
                            .ForMember(dest => dest.FinThermalConductivity, opt => opt.MapFrom(src => src.FinThermalConductivity))
                            .ForMember(dest => dest.SupportLength, opt => opt.MapFrom(src => src.SupportLength))
                            .ForMember(dest => dest.SupportThickness, opt => opt.MapFrom(src => src.SupportThickness))
                            .ForMember(dest => dest.NotchLength, opt => opt.MapFrom(src => src.NotchLength))
                            .ForMember(dest => dest.NotchDepth, opt => opt.MapFrom(src => src.NotchDepth))
                            .ForMember(dest => dest.MaxRecommendedLength, opt => opt.MapFrom(src => src.MaxRecommendedLength))
                            .ForMember(dest => dest.FlangeDiameter, opt => opt.MapFrom(src => src.FlangeDiameter))
                            .ForMember(dest => dest.PipeSize, opt => opt.MapFrom(src => src.PipeSize))
                            .ForAllOtherMembers(opt => opt.Ignore());


            //DataObjects to EFT Model
            cfg.CreateMap<DomainTypes.HeatSink, Model.HeatSink>()
                            .ForMember(dest => dest.HeatSinkID, opt => opt.MapFrom(src => src.HeatSinkID))
                            .ForMember(dest => dest.HeatSinkName, opt => opt.MapFrom(src => src.HeatSinkName))
                            .ForMember(dest => dest.DisplayName, opt => opt.MapFrom(src => src.DisplayName))
                            .ForMember(dest => dest.IsNotchedSupport, opt => opt.MapFrom(src => src.IsNotchedSupport))
                            .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                            .ForMember(dest => dest.UserDefined, opt => opt.MapFrom(src => src.UserDefined))
                            .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                            .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                            .ForMember(dest => dest.ParentHeatSinkID, opt => opt.MapFrom(src => src.ParentID))
                            .ForMember(dest => dest.Promoted, opt => opt.MapFrom(src => src.Promoted))
                            .ForMember(dest => dest.HeatSinkTypeID, opt => opt.MapFrom(src => src.HeatSinkType.ID))
                            .ForMember(dest => dest.HeatSinkCableCalculationID, opt => opt.MapFrom(src => src.HeatSinkCableCalculation.HeatSinkCableCalculationID))
                            .ForMember(dest => dest.UnitID, opt => opt.MapFrom(src => src.Unit.UnitID))
                            .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.ProjectID))
                            .ForMember(dest => dest.HeatSinkOwner, opt => opt.MapFrom(src => src.HeatSinkOwner))
                            .ForAllOtherMembers(opt => opt.Ignore());

            // Turns a domain pipe property back into a stored row. HeatSinkID is taken from the ID
            // of the HeatSink the property refers to, so that reference has to be set before the
            // property is mapped back, as the heat sink map's after-map step does for the
            // properties it maps.
            cfg.CreateMap<DomainTypes.HeatSinkPipeProperty, Model.HeatSinkPipeProperty>()
                            .ForMember(dest => dest.HeatSinkPipePropertyID, opt => opt.MapFrom(src => src.HeatSinkPipePropertyID))
                            .ForMember(dest => dest.HeatSinkID, opt => opt.MapFrom(src => src.HeatSink.ID))
                            .ForMember(dest => dest.Deprecated, opt => opt.MapFrom(src => src.Deprecated))
                            .ForMember(dest => dest.HeaterLength, opt => opt.MapFrom(src => src.HeaterLength))
                            .ForMember(dest => dest.TotalWatts, opt => opt.MapFrom(src => src.TotalWatts))
                            .ForMember(dest => dest.EquivalentPipeLength, opt => opt.MapFrom(src => src.EquivalentPipeLength))
                            .ForMember(dest => dest.FaceToFaceDimension, opt => opt.MapFrom(src => src.FaceToFaceDimension))
                            .ForMember(dest => dest.FlangeDiameter, opt => opt.MapFrom(src => src.FlangeDiameter))
                            .ForMember(dest => dest.StemDiameter, opt => opt.MapFrom(src => src.StemDiameter))
                            .ForMember(dest => dest.FlangeDiameter, opt => opt.MapFrom(src => src.FlangeDiameter))
                            .ForMember(dest => dest.FinThermalConductivity, opt => opt.MapFrom(src => src.FinThermalConductivity))
                            .ForMember(dest => dest.SupportLength, opt => opt.MapFrom(src => src.SupportLength))
                            .ForMember(dest => dest.SupportThickness, opt => opt.MapFrom(src => src.SupportThickness))
                            .ForMember(dest => dest.NotchLength, opt => opt.MapFrom(src => src.NotchLength))
                            .ForMember(dest => dest.NotchDepth, opt => opt.MapFrom(src => src.NotchDepth))
                            .ForMember(dest => dest.MaxRecommendedLength, opt => opt.MapFrom(src => src.MaxRecommendedLength))
                            .ForMember(dest => dest.FlangeDiameter, opt => opt.MapFrom(src => src.FlangeDiameter))
                            .ForMember(dest => dest.PipeSize, opt => opt.MapFrom(src => src.PipeSize))
                            .ForAllOtherMembers(opt => opt.Ignore());

        }
    }
}
