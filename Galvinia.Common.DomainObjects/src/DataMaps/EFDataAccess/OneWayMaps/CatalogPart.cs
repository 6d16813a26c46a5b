/*
 * Defines a one-way AutoMapper map from the Entity Framework CatalogPart entity to the CatalogPart
 * data object. The static CreateMap receives the shared configuration expression while the mapper
 * is being set up, and the map takes effect only once that configuration is built. Most
 * destination members are copied from the source member of the same name. The compatibility entry
 * ID and the component list are derived from navigation properties. Every destination member not
 * listed is ignored, so it keeps its default value after mapping.
 */
using System;
using System.Linq;
using AutoMapper;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps {
	/// <summary>
	/// Holds no state and is never instantiated; its only job is to register the map, and being
	/// internal it can only be called from this assembly.
	/// </summary>
	internal class CatalogPart {
		/// <summary> Creates the one way map for DB Entity to Data Object. </summary>
		/// <param name="cfg"> AutoMapper's configuration. </param>
		public static void CreateMap(IMapperConfigurationExpression cfg) {
			// The ForMember calls can appear in any order, but ForAllOtherMembers must close the
			// chain because it applies only to members not configured before it. A new destination
			// property therefore stays at its default until a ForMember line is added for it.
			// Components flattens the ComponentCatalogParts join rows to their Component, so two
			// join rows give two components. Where source and destination element types differ,
			// the collection members need element maps in the same configuration.
			cfg.CreateMap<Common.EFDataAccess.Model.CatalogPart, Common.DomainObjects.DataObjects.CatalogPart>()
				.ForMember(dest => dest.AmbientDependentForTRating,
					opt => { opt.MapFrom(src => src.AmbientDependentForTRating); })
				.ForMember(dest => dest.CatalogNumber,
					opt => { opt.MapFrom(src => src.CatalogNumber); })
				.ForMember(dest => dest.CatalogPartID,
					opt => { opt.MapFrom(src => src.CatalogPartID); })
				.ForMember(dest => dest.CurrentDependentForTRating,
					opt => { opt.MapFrom(src => src.CurrentDependentForTRating); })
				.ForMember(dest => dest.Description,
					opt => { opt.MapFrom(src => src.Description); })
				.ForMember(dest => dest.DescriptionShort,
					opt => { opt.MapFrom(src => src.DescriptionShort); })
				.ForMember(dest => dest.IsPowerOutputDependent,
					opt => { opt.MapFrom(src => src.IsPowerOutputDependent); })
				.ForMember(dest => dest.LowAmbientLimitTempC,
					opt => { opt.MapFrom(src => src.LowAmbientLimitTempC); })
				.ForMember(dest => dest.LowAmbientLimitTempF,
					opt => { opt.MapFrom(src => src.LowAmbientLimitTempF); })
				.ForMember(dest => dest.LowAmbientMaxCurrentT4RatingAmps,
					opt => { opt.MapFrom(src => src.LowAmbientMaxCurrentT4RatingAmps); })
				.ForMember(dest => dest.LowAmbientMaxCurrentT5RatingAmps,
					opt => { opt.MapFrom(src => src.LowAmbientMaxCurrentT5RatingAmps); })
				.ForMember(dest => dest.LowAmbientMaxCurrentT6RatingAmps,
					opt => { opt.MapFrom(src => src.LowAmbientMaxCurrentT6RatingAmps); })
				.ForMember(dest => dest.MaxAmbientT4RatingC,
					opt => { opt.MapFrom(src => src.MaxAmbientT4RatingC); })
				.ForMember(dest => dest.MaxAmbientT4RatingF,
					opt => { opt.MapFrom(src => src.MaxAmbientT4RatingF); })
				.ForMember(dest => dest.MaxAmbientT5RatingC,
					opt => { opt.MapFrom(src => src.MaxAmbientT5RatingC); })
				.ForMember(dest => dest.MaxAmbientT5RatingF,
					opt => { opt.MapFrom(src => src.MaxAmbientT5RatingF); })
				.ForMember(dest => dest.MaxAmbientT6RatingC,
					opt => { opt.MapFrom(src => src.MaxAmbientT6RatingC); })
				.ForMember(dest => dest.MaxAmbientT6RatingF,
					opt => { opt.MapFrom(src => src.MaxAmbientT6RatingF); })
				.ForMember(dest => dest.MaxAmbientTempRangeC,
					opt => { opt.MapFrom(src => src.MaxAmbientTempRangeC); })
				.ForMember(dest => dest.MaxAmbientTempRangeF,
					opt => { opt.MapFrom(src => src.MaxAmbientTempRangeF); })
				.ForMember(dest => dest.MaxCurrentRatingAmps,
					opt => { opt.MapFrom(src => src.MaxCurrentRatingAmps); })
				.ForMember(dest => dest.MaxCurrentT4RatingAmps,
					opt => { opt.MapFrom(src => src.MaxCurrentT4RatingAmps); })
				.ForMember(dest => dest.MaxCurrentT5RatingAmps,
					opt => { opt.MapFrom(src => src.MaxCurrentT5RatingAmps); })
				.ForMember(dest => dest.MaxCurrentT6RatingAmps,
					opt => { opt.MapFrom(src => src.MaxCurrentT6RatingAmps); })
				.ForMember(dest => dest.MaxPipeExposureTempC,
					opt => { opt.MapFrom(src => src.MaxPipeExposureTempC); })
				.ForMember(dest => dest.MaxPipeExposureTempF,
					opt => { opt.MapFrom(src => src.MaxPipeExposureTempF); })
				.ForMember(dest => dest.MaxVoltageRating,
					opt => { opt.MapFrom(src => src.MaxVoltageRating); })
				.ForMember(dest => dest.MinAmbientTempRangeC,
					opt => { opt.MapFrom(src => src.MinAmbientTempRangeC); })
				.ForMember(dest => dest.MinAmbientTempRangeF,
					opt => { opt.MapFrom(src => src.MinAmbientTempRangeF); })
				.ForMember(dest => dest.MinInstallTempC,
					opt => { opt.MapFrom(src => src.MinInstallTempC); })
				.ForMember(dest => dest.MinInstallTempF,
					opt => { opt.MapFrom(src => src.MinInstallTempF); })
				.ForMember(dest => dest.PartNumber,
					opt => { opt.MapFrom(src => src.PartNumber); })
				.ForMember(dest => dest.CatalogPartImageID,
					opt => { opt.MapFrom(src => src.CatalogPartImageID); })
				.ForMember(dest => dest.ParentCatalogPartID,
					opt => { opt.MapFrom(src => src.ParentCatalogPartID); })
				.ForMember(dest => dest.IsActive,
					opt => { opt.MapFrom(src => src.IsActive); })
				.ForMember(dest => dest.CatalogPartType,
					opt => { opt.MapFrom(src => src.CatalogPartType); })
				.ForMember(dest => dest.CompatibilityCableSelectEntries,
					opt => { opt.MapFrom(src => src.CompatibilityCableSelectEntries); })
				.ForMember(dest => dest.CompatibilityEntryID,
					opt => {
						// The null check lets a part with no compatibility entry map to a null ID
						// instead of failing on the navigation property. The int? cast gives both
						// branches of the conditional the same nullable type. For example, an
						// entry whose CompatibilityEntryID is 42 yields 42, and a missing entry
						// yields null.
						opt.MapFrom(src => src.CompatibilityCatalogPartEntry == null
							? null
							: (int?)src.CompatibilityCatalogPartEntry.CompatibilityEntryID);
					})
				.ForMember(dest => dest.Components,
					opt => { opt.MapFrom(src => src.ComponentCatalogParts.Select(ccp => ccp.Component)); })
				.ForAllOtherMembers(opt => { opt.Ignore(); });
		}
	}
}
