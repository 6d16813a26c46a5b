/*
 * Registers one-way AutoMapper maps that copy entity-model cable data into the domain data
 * objects: cable families, their cables and their certifications. Each map copies its listed
 * scalar members by name and ignores every other destination member. An AfterMap step then fills
 * the child collections by calling the static Mapper once per child. Because those calls go
 * through the static Mapper and not the mapping context, the static Mapper must be initialized
 * with a configuration built through CreateMap before any family, cable or certification is
 * mapped. A cable's CableFamily link is set only by the family map, never by the cable map.
 */
using AutoMapper;
using System.Data.Entity;
using System.Linq;
using Galvinia.Common.EFDataAccess.Model;
using Tcd = Galvinia.Common.DomainObjects.DataObjects;
using Tcm = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess.OneWayMaps
{
    /// <summary>
    /// Holds no state; its single method adds maps to a configuration that the caller supplies.
    /// </summary>
    public static class Cable
    {
        /// <summary>
        /// The three CreateMap calls are separate registrations on the same configuration, so the
        /// family map can use the certification map that is declared after it.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // The family's CableFamilyCertificationCompatibilities is a flat list taken from every
            // certification in order. For example, two certifications with 3 and 1 compatibilities
            // give a flat list of 4. CableFamilyCertifications goes through the certification map
            // below, whose AfterMap maps those same compatibilities again for each certification.
            cfg.CreateMap<Tcm.CableFamily, Tcd.CableFamily>()
                .ForMember(dest => dest.CableFamilyID, opt => opt.MapFrom(src => src.CableFamilyID))
                .ForMember(dest => dest.CableFamilyName, opt => opt.MapFrom(src => src.CableFamilyName))
                .ForMember(dest => dest.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dest => dest.IsParallel, opt => opt.MapFrom(src => src.IsParallel))
                .ForMember(dest => dest.NumberOfConductors, opt => opt.MapFrom(src => src.NumberOfConductors))
                .ForMember(dest => dest.Zoned, opt => opt.MapFrom(src => src.Zoned))
                .ForMember(dest => dest.MaxMaintainTempF, opt => opt.MapFrom(src => src.MaxMaintainTempF))
                .ForMember(dest => dest.MaxMaintainTempC, opt => opt.MapFrom(src => src.MaxMaintainTempC))
                .ForMember(dest => dest.MaxExposureTempF, opt => opt.MapFrom(src => src.MaxExposureTempF))
                .ForMember(dest => dest.MaxExposureTempC, opt => opt.MapFrom(src => src.MaxExposureTempC))
                .ForMember(dest => dest.MaxIntermittentOffTempF, opt => opt.MapFrom(src => src.MaxIntermittentOffTempF))
                .ForMember(dest => dest.MaxIntermittentOffTempC, opt => opt.MapFrom(src => src.MaxIntermittentOffTempC))
                .ForMember(dest => dest.MaxIntermittentOnTempF, opt => opt.MapFrom(src => src.MaxIntermittentOnTempF))
                .ForMember(dest => dest.MaxIntermittentOnTempC, opt => opt.MapFrom(src => src.MaxIntermittentOnTempC))
                .ForMember(dest => dest.MaxWattDensityPerFoot, opt => opt.MapFrom(src => src.MaxWattDensityPerFoot))
                .ForMember(dest => dest.ConductorCoefficient1, opt => opt.MapFrom(src => src.ConductorCoefficient1))
                .ForMember(dest => dest.ConductorCoefficient2, opt => opt.MapFrom(src => src.ConductorCoefficient2))
                .ForMember(dest => dest.ConductorCoefficient3, opt => opt.MapFrom(src => src.ConductorCoefficient3))
                .ForMember(dest => dest.BusWireOhmsPerFootAt68F, opt => opt.MapFrom(src => src.BusWireOhmsPerFootAt68F))
                .ForMember(dest => dest.BusWireAlphaCoefficient, opt => opt.MapFrom(src => src.BusWireAlphaCoefficient))
                .ForMember(dest => dest.StandardChannelHeight, opt => opt.MapFrom(src => src.StandardChannelHeight))
                .ForMember(dest => dest.SpiralChannelHeight, opt => opt.MapFrom(src => src.SpiralChannelHeight))
                .ForMember(dest => dest.IsUSPartNumber, opt => opt.MapFrom(src => src.IsUSPartNumber))
                .ForMember(dest => dest.CatalogFormatArg0, opt => opt.MapFrom(src => src.CatalogFormatArg0))
                .ForMember(dest => dest.HasOptionFOJ, opt => opt.MapFrom(src => src.HasOptionFOJ))
                .ForMember(dest => dest.SupportsOrganicsExposure, opt => opt.MapFrom(src => src.SupportsOrganicsExposure))
                .ForMember(dest => dest.MetallicPipeChannelDeratingFactor, opt => opt.MapFrom(src => src.MetallicPipeChannelDeratingFactor))
                .ForMember(dest => dest.NonMetallicPipeChannelDeratingFactor, opt => opt.MapFrom(src => src.NonMetallicPipeChannelDeratingFactor))
                .ForMember(dest => dest.IsValidForNonMetallicPipe, opt => opt.MapFrom(src => src.IsValidForNonMetallicPipe))
                .ForMember(dest => dest.DescriptionShort, opt => opt.MapFrom(src => src.DescriptionShort))
                .ForMember(dest => dest.MetallicPipeChannelDeratingFactorTop, opt => opt.MapFrom(src => src.MetallicPipeChannelDeratingFactorTop))
                .ForMember(dest => dest.Deprecated, opt => opt.MapFrom(src => src.Deprecated))
                .ForMember(dest => dest.CableFamilyCertificationCompatibilities, opt => opt.MapFrom(src => src.CableFamilyCertifications.SelectMany(cfc => cfc.CableFamilyCertificationCompatibilities)))
                .ForMember(dest => dest.CableFamilyCertifications, opt => opt.MapFrom(src => src.CableFamilyCertifications))
                .AfterMap((src, dest, context) =>
                {
                    // Only add CableFamily to Cables since we have already mapped CableFamilyCertificationCompatibilities
                    // as nested collections of CableFamilyCertification
                    foreach (var cable in src.Cables)
                    {
                        // This call uses the Cable map below, which ignores CableFamily, so each
                        // mapped cable comes back with no family. If src.Cables is empty, the loop
                        // does nothing.
                        var d = AutoMapper.Mapper.Map<Tcm.Cable, Tcd.Cable>(cable);
                        // dest is the family object being built here, so every cable of one family
                        // is linked to the same family instance.
                        d.CableFamily = dest;
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Copies the cable's scalar members one-to-one. A cable mapped directly with this map,
            // and not through its family, keeps the default CableFamily value because that member
            // is ignored here.
            cfg.CreateMap<Tcm.Cable, Tcd.Cable>()
                .ForMember(dest => dest.CableID, opt => opt.MapFrom(src => src.CableID))
                .ForMember(dest => dest.CatalogNumber, opt => opt.MapFrom(src => src.CatalogNumber))
                .ForMember(dest => dest.CatalogFormatArg1, opt => opt.MapFrom(src => src.CatalogFormatArg1))
                .ForMember(dest => dest.CatalogFormatArg2, opt => opt.MapFrom(src => src.CatalogFormatArg2))
                .ForMember(dest => dest.MaxOpConductorTempF, opt => opt.MapFrom(src => src.MaxOpConductorTempF))
                .ForMember(dest => dest.MaxOpConductorTempC, opt => opt.MapFrom(src => src.MaxOpConductorTempC))
                .ForMember(dest => dest.MaxHazConductorTempF, opt => opt.MapFrom(src => src.MaxHazConductorTempF))
                .ForMember(dest => dest.MaxHazConductorTempC, opt => opt.MapFrom(src => src.MaxHazConductorTempC))
                .ForMember(dest => dest.MaxHazSheathTempF, opt => opt.MapFrom(src => src.MaxHazSheathTempF))
                .ForMember(dest => dest.MaxHazSheathTempC, opt => opt.MapFrom(src => src.MaxHazSheathTempC))
                .ForMember(dest => dest.MaxSheathTempF, opt => opt.MapFrom(src => src.MaxSheathTempF))
                .ForMember(dest => dest.MaxSheathTempC, opt => opt.MapFrom(src => src.MaxSheathTempC))
                .ForMember(dest => dest.MinVAC, opt => opt.MapFrom(src => src.MinVAC))
                .ForMember(dest => dest.MaxVAC, opt => opt.MapFrom(src => src.MaxVAC))
                .ForMember(dest => dest.OperatingAmps, opt => opt.MapFrom(src => src.OperatingAmps))
                .ForMember(dest => dest.StartupAmps, opt => opt.MapFrom(src => src.StartupAmps))
                .ForMember(dest => dest.OhmsPerFootAt68F, opt => opt.MapFrom(src => src.OhmsPerFootAt68F))
                .ForMember(dest => dest.AlphaCoefficient, opt => opt.MapFrom(src => src.AlphaCoefficient))
                .ForMember(dest => dest.DiameterFt, opt => opt.MapFrom(src => src.DiameterFt))
                .ForMember(dest => dest.CableArea, opt => opt.MapFrom(src => src.CableArea))
                .ForMember(dest => dest.MaxLengthFt, opt => opt.MapFrom(src => src.MaxLengthFt))
                .ForMember(dest => dest.WPCM, opt => opt.MapFrom(src => src.WPCM))
                .ForMember(dest => dest.CableNumber, opt => opt.MapFrom(src => src.CableNumber))
                .ForMember(dest => dest.IsAvailable, opt => opt.MapFrom(src => src.IsAvailable))
                .ForMember(dest => dest.OhmsPerZone, opt => opt.MapFrom(src => src.OhmsPerZone))
                .ForMember(dest => dest.CableFamily, opt => opt.Ignore()) // Will be added after map in CableFamily
                .AfterMap((src, dest, context) =>
                {
                    // Runs after the scalar members are copied. Each entry is mapped through the
                    // static Mapper, which must know the CompatibilityCableSelectEntry type pair.
                    // CreateMap does not register that pair in this file.
                    foreach (var cecse in src.CompatibilityCableSelectEntries)
                    {
                        // Each entry is mapped on its own. A source with no entries leaves the
                        // destination collection as it was.
                        var d = AutoMapper.Mapper.Map<Tcm.CompatibilityCableSelectEntry, Tcd.CompatibilityCableSelectEntry>(cecse);
                        // Add appends to the destination's collection, so that collection must
                        // already be non-null. When mapping onto an existing object, the entries
                        // it already holds stay in place and the new ones follow them.
                        dest.CompatibilityCableSelectEntries.Add(d);
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Copies only the four key and format members. The certification's compatibilities are
            // filled in AfterMap, and every other member keeps its default.
            cfg.CreateMap<Tcm.CableFamilyCertification, Tcd.CableFamilyCertification>()
                .ForMember(dest => dest.CableFamilyCertificationID, opt => opt.MapFrom(src => src.CableFamilyCertificationID))
                .ForMember(dest => dest.CableFamilyID, opt => opt.MapFrom(src => src.CableFamilyID))
                .ForMember(dest => dest.CatalogNumberFormat, opt => opt.MapFrom(src => src.CatalogNumberFormat))
                .ForMember(dest => dest.IsOrganicsExposureAllowed, opt => opt.MapFrom(src => src.IsOrganicsExposureAllowed))
                .AfterMap((src, dest, context) =>
                {
                    // These are the same source compatibilities that the family map flattens into
                    // the family's own list, but here they are mapped by separate Map calls and
                    // kept grouped per certification.
                    foreach (var cfcc in src.CableFamilyCertificationCompatibilities)
                    {
                        // Depends on the static Mapper knowing the
                        // CableFamilyCertificationCompatibility type pair. This method does not
                        // register that pair.
                        var d = AutoMapper.Mapper.Map<Tcm.CableFamilyCertificationCompatibility, Tcd.CableFamilyCertificationCompatibility>(cfcc);
                        // As with the cable's select entries, the destination collection must be
                        // non-null before this line runs, and new items are appended after any
                        // items already present.
                        dest.CableFamilyCertificationCompatibilities.Add(d);
                    }
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }        
    }
}
