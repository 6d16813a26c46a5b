/*
 * Defines two AutoMapper maps between the Entity Framework ExternalLoadCircuit and the domain data
 * object of the same name, and registers both on the configuration expression passed to CreateMap.
 * Mapping from the EF model copies the scalar fields and the related objects by name. An AfterMap
 * step then maps each bill-of-materials entry and points it back at the circuit being built.
 * Mapping back to the EF model copies the same scalars but reduces the related objects to
 * foreign-key IDs. In both maps ForAllOtherMembers ignores any destination member not listed, so a
 * property added to either class must be added here explicitly or it keeps its default value.
 */
namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    #region

    using AutoMapper;
    using Galvinia.Common.DomainObjects.DataObjects;
    using EFModel = Galvinia.Common.EFDataAccess.Model;

    #endregion



    /// <summary>
    /// The external load circuit.
    /// </summary>
    public static class ExternalLoadCircuit
    {
        /// <summary>
        /// The create map.
        /// </summary>
        /// <param name="cfg">
        /// The cfg.
        /// </param>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // EF-to-domain map. ExternalLoadCircuitOwner, the three ElectricalStandards members
            // and TClass are mapped as whole objects rather than IDs. AutoMapper therefore needs a
            // map for each of their type pairs, or the source and destination types must match.
            // Members not named in this chain, including any collection on the domain object, are
            // left untouched by ForAllOtherMembers.
            cfg.CreateMap<EFModel.ExternalLoadCircuit, DataObjects.ExternalLoadCircuit>()
                .ForMember(
                    dest => dest.ExternalLoadCircuitID,
                    opt => opt.MapFrom(src => src.ExternalLoadCircuitID))
                .ForMember(dest => dest.PipeIDNumber, opt => opt.MapFrom(src => src.PipeIDNumber))
                .ForMember(dest => dest.ProjectHeaterNumber, opt => opt.MapFrom(src => src.ProjectHeaterNumber))
                .ForMember(dest => dest.PowerBoxTag, opt => opt.MapFrom(src => src.PowerBoxTag))
                .ForMember(dest => dest.RTDTag, opt => opt.MapFrom(src => src.RTDTag))
                .ForMember(dest => dest.TeeSpliceTag, opt => opt.MapFrom(src => src.TeeSpliceTag))
                .ForMember(dest => dest.InlineSpliceTag, opt => opt.MapFrom(src => src.InlineSpliceTag))
                .ForMember(
                    dest => dest.CustomerReferenceDrawing,
                    opt => opt.MapFrom(src => src.CustomerReferenceDrawing))
                .ForMember(dest => dest.GalviniaISODrawing, opt => opt.MapFrom(src => src.GalviniaISODrawing))
                .ForMember(dest => dest.PIDNumber, opt => opt.MapFrom(src => src.PIDNumber))
                .ForMember(dest => dest.InsulationType, opt => opt.MapFrom(src => src.InsulationType))
                .ForMember(dest => dest.ProductDescription, opt => opt.MapFrom(src => src.ProductDescription))
                .ForMember(dest => dest.MaintenanceTemp, opt => opt.MapFrom(src => src.MaintenanceTemp))
                .ForMember(dest => dest.MinAmbientTemp, opt => opt.MapFrom(src => src.MinAmbientTemp))
                .ForMember(dest => dest.DesignExposureTemp, opt => opt.MapFrom(src => src.DesignExposureTemp))
                .ForMember(
                    dest => dest.InsulationThickness,
                    opt => opt.MapFrom(src => src.InsulationThickness))
                .ForMember(dest => dest.TotalHeaterLength, opt => opt.MapFrom(src => src.TotalHeaterLength))
                .ForMember(dest => dest.OperatingAmps, opt => opt.MapFrom(src => src.OperatingAmps))
                .ForMember(dest => dest.MaxAmps, opt => opt.MapFrom(src => src.MaxAmps))
                .ForMember(dest => dest.OperatingWatts, opt => opt.MapFrom(src => src.OperatingWatts))
                .ForMember(dest => dest.MaxWatts, opt => opt.MapFrom(src => src.MaxWatts))
                .ForMember(dest => dest.Volts, opt => opt.MapFrom(src => src.Volts))
                .ForMember(
                    dest => dest.AutoignitionTemp,
                    opt => opt.MapFrom(src => src.AutoignitionTemp))
                .ForMember(dest => dest.OverVoltage, opt => opt.MapFrom(src => src.OverVoltage))
                .ForMember(dest => dest.MaxAmbientTemp, opt => opt.MapFrom(src => src.MaxAmbientTemp))
                .ForMember(dest => dest.HiLimitSetPoint, opt => opt.MapFrom(src => src.HiLimitSetPoint))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.EntityOrder, opt => opt.MapFrom(src => src.EntityOrder))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.IsProjectDefault, opt => opt.MapFrom(src => src.IsProjectDefault))
                .ForMember(dest => dest.DrawingNumber, opt => opt.MapFrom(src => src.DrawingNumber))
                .ForMember(dest => dest.DrawingRevision, opt => opt.MapFrom(src => src.DrawingRevision))
                .ForMember(dest => dest.DrawingSheet, opt => opt.MapFrom(src => src.DrawingSheet))
                .ForMember(dest => dest.DrawingSheets, opt => opt.MapFrom(src => src.DrawingSheets))
                .ForMember(dest => dest.Module, opt => opt.MapFrom(src => src.Module))
                .ForMember(dest => dest.WorkPackage, opt => opt.MapFrom(src => src.WorkPackage))
                .ForMember(dest => dest.Area, opt => opt.MapFrom(src => src.Area))
                .ForMember(dest => dest.CircuitBreakerSize, opt => opt.MapFrom(src => src.CircuitBreakerSize))
                .ForMember(
                    dest => dest.ExternalLoadCircuitOwner,
                    opt => opt.MapFrom(src => src.ExternalLoadCircuitOwner))
                .ForMember(
                    dest => dest.ElectricalStandardsClass,
                    opt => opt.MapFrom(src => src.ElectricalStandardsClass))
                .ForMember(
                    dest => dest.ElectricalStandardsDivisionOrZone,
                    opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZone))
                .ForMember(
                    dest => dest.ElectricalStandardsGroup,
                    opt => opt.MapFrom(src => src.ElectricalStandardsGroup))
                .ForMember(dest => dest.TClass, opt => opt.MapFrom(src => src.TClass))
                .AfterMap(
                    (src, dest) =>
                    {
                        // AfterMap runs only after every ForMember above has been applied, so dest
                        // already holds its scalar and related values when the entries are
                        // visited. A null BillOfMaterialsExternalLoadEntries collection would make
                        // this foreach throw, and an empty one does nothing. For example, three
                        // entries produce three Map calls and three back-reference assignments.
                        foreach (var t in src.BillOfMaterialsExternalLoadEntries)
                        {
                            // Each entry goes through the static Mapper rather than the mapper
                            // running this map. The static configuration must already contain the
                            // EF-to-domain BillOfMaterialsExternalLoadEntry map when a circuit is
                            // mapped, or this call fails. Each call builds a separate domain
                            // entry.
                            var cbEngineeringDetail = Mapper.Map<EFModel.BillOfMaterialsExternalLoadEntry, DataObjects.BillOfMaterialsExternalLoadEntry>(t);
                            // The assignment runs after Map returns, so the back-reference always
                            // ends up as this exact dest instance. It overrides whatever the
                            // entry's own map may have put in ExternalLoadCircuit.
                            cbEngineeringDetail.ExternalLoadCircuit = dest;
                        }
                    })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Domain-to-EF map. The scalar list matches the forward map, with
            // ExternalLoadCircuitID moved to the end, which has no effect on the result. Related
            // objects become foreign keys instead: ElectricalStandardsClass,
            // ElectricalStandardsDivisionOrZone and ElectricalStandardsGroup each supply their ID.
            // Project supplies ProjectID and TClass supplies TClassID, while
            // ExternalLoadCircuitOwner and the bill-of-materials entries are not carried back.
            // Because these are expression-based MapFrom calls, AutoMapper yields the default ID
            // instead of throwing when a related object such as Project is null. For example, a
            // circuit with no Project gets a ProjectID of 0 if that property is an int. Ignored
            // members keep whatever the destination already had, which matters when mapping onto
            // an existing tracked entity.
            cfg.CreateMap<DataObjects.ExternalLoadCircuit, EFModel.ExternalLoadCircuit>()
            .ForMember(dest => dest.PipeIDNumber, opt => opt.MapFrom(src => src.PipeIDNumber))
                .ForMember(dest => dest.ProjectHeaterNumber, opt => opt.MapFrom(src => src.ProjectHeaterNumber))
                .ForMember(dest => dest.PowerBoxTag, opt => opt.MapFrom(src => src.PowerBoxTag))
                .ForMember(dest => dest.RTDTag, opt => opt.MapFrom(src => src.RTDTag))
                .ForMember(dest => dest.TeeSpliceTag, opt => opt.MapFrom(src => src.TeeSpliceTag))
                .ForMember(dest => dest.InlineSpliceTag, opt => opt.MapFrom(src => src.InlineSpliceTag))
                .ForMember(
                    dest => dest.CustomerReferenceDrawing,
                    opt => opt.MapFrom(src => src.CustomerReferenceDrawing))
                .ForMember(dest => dest.GalviniaISODrawing, opt => opt.MapFrom(src => src.GalviniaISODrawing))
                .ForMember(dest => dest.PIDNumber, opt => opt.MapFrom(src => src.PIDNumber))
                .ForMember(dest => dest.InsulationType, opt => opt.MapFrom(src => src.InsulationType))
                .ForMember(dest => dest.ProductDescription, opt => opt.MapFrom(src => src.ProductDescription))
                .ForMember(dest => dest.MaintenanceTemp, opt => opt.MapFrom(src => src.MaintenanceTemp))
                .ForMember(dest => dest.MinAmbientTemp, opt => opt.MapFrom(src => src.MinAmbientTemp))
                .ForMember(dest => dest.DesignExposureTemp, opt => opt.MapFrom(src => src.DesignExposureTemp))
                .ForMember(
                    dest => dest.InsulationThickness,
                    opt => opt.MapFrom(src => src.InsulationThickness))
                .ForMember(dest => dest.TotalHeaterLength, opt => opt.MapFrom(src => src.TotalHeaterLength))
                .ForMember(dest => dest.OperatingAmps, opt => opt.MapFrom(src => src.OperatingAmps))
                .ForMember(dest => dest.MaxAmps, opt => opt.MapFrom(src => src.MaxAmps))
                .ForMember(dest => dest.OperatingWatts, opt => opt.MapFrom(src => src.OperatingWatts))
                .ForMember(dest => dest.MaxWatts, opt => opt.MapFrom(src => src.MaxWatts))
                .ForMember(dest => dest.Volts, opt => opt.MapFrom(src => src.Volts))
                .ForMember(
                    dest => dest.AutoignitionTemp,
                    opt => opt.MapFrom(src => src.AutoignitionTemp))
                .ForMember(dest => dest.OverVoltage, opt => opt.MapFrom(src => src.OverVoltage))
                .ForMember(dest => dest.MaxAmbientTemp, opt => opt.MapFrom(src => src.MaxAmbientTemp))
                .ForMember(dest => dest.HiLimitSetPoint, opt => opt.MapFrom(src => src.HiLimitSetPoint))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dest => dest.EntityOrder, opt => opt.MapFrom(src => src.EntityOrder))
                .ForMember(dest => dest.LastModified, opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dest => dest.IsProjectDefault, opt => opt.MapFrom(src => src.IsProjectDefault))
                .ForMember(dest => dest.DrawingNumber, opt => opt.MapFrom(src => src.DrawingNumber))
                .ForMember(dest => dest.DrawingRevision, opt => opt.MapFrom(src => src.DrawingRevision))
                .ForMember(dest => dest.DrawingSheet, opt => opt.MapFrom(src => src.DrawingSheet))
                .ForMember(dest => dest.DrawingSheets, opt => opt.MapFrom(src => src.DrawingSheets))
                .ForMember(dest => dest.Module, opt => opt.MapFrom(src => src.Module))
                .ForMember(dest => dest.WorkPackage, opt => opt.MapFrom(src => src.WorkPackage))
                .ForMember(dest => dest.Area, opt => opt.MapFrom(src => src.Area))
                .ForMember(dest => dest.CircuitBreakerSize, opt => opt.MapFrom(src => src.CircuitBreakerSize))
                .ForMember(dest => dest.ExternalLoadCircuitID, opt => opt.MapFrom(src => src.ExternalLoadCircuitID))
                .ForMember(dest => dest.ElectricalStandardsClassID, opt => opt.MapFrom(src => src.ElectricalStandardsClass.ID))
                .ForMember(dest => dest.ElectricalStandardsDivisionOrZoneID, opt => opt.MapFrom(src => src.ElectricalStandardsDivisionOrZone.ID))
                .ForMember(dest => dest.ElectricalStandardsGroupID, opt => opt.MapFrom(src => src.ElectricalStandardsGroup.ID))
                .ForMember(dest => dest.ProjectID, opt => opt.MapFrom(src => src.Project.ID))
                .ForMember(dest => dest.TClassID, opt => opt.MapFrom(src => src.TClass.TClassID))
                .ForAllOtherMembers(opt => opt.Ignore());

        }
    }
}
