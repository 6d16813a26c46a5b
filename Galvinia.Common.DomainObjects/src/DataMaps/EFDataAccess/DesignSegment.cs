/*
 * Registers AutoMapper maps between the Entity Framework design segment entity and the domain
 * design segment object, in both directions. Reading from the entity copies each listed value
 * member and related object explicitly, then fills the child collections in an after-map step,
 * pointing each child back at the new parent. Writing to the entity carries related objects only
 * as their ID values and leaves navigation properties and child collections unset. CreateMap must
 * run during mapper configuration, before the static Mapper used inside the after-map step is
 * called.
 */
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using EFModel = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Common.DomainObjects.DataMaps.EFDataAccess
{
    public static class DesignSegment
    {
        /// <summary>
        /// Called with the shared configuration expression, so both maps join whatever other maps
        /// that configuration holds.
        /// </summary>
        public static void CreateMap(IMapperConfigurationExpression cfg)
        {
            // Entity to domain object. Every destination member is named explicitly because
            // ForAllOtherMembers at the end ignores the rest, so a new domain property stays at
            // its default until a line is added here. SelectedCable reads from the differently
            // named Cable, and the four related objects at the end are converted by whatever maps
            // exist for their types.
            cfg.CreateMap<EFModel.DesignSegment, DataObjects.DesignSegment>()
                .ForMember(dest => dest.HeatLoss, opt => opt.MapFrom(src => src.HeatLoss))
                .ForMember(dest => dest.ActualHeatLoss, opt => opt.MapFrom(src => src.ActualHeatLoss))
                .ForMember(dest => dest.TotalCable, opt => opt.MapFrom(src => src.TotalCable))
                .ForMember(dest => dest.ValveAllowance, opt => opt.MapFrom(src => src.ValveAllowance))
                .ForMember(dest => dest.SupportAllowance, opt => opt.MapFrom(src => src.SupportAllowance))
                .ForMember(dest => dest.FlangeAllowance, opt => opt.MapFrom(src => src.FlangeAllowance))
                .ForMember(dest => dest.PumpAllowance, opt => opt.MapFrom(src => src.PumpAllowance))
                .ForMember(dest => dest.MiscellaneousAllowance, opt => opt.MapFrom(src => src.MiscellaneousAllowance))
                .ForMember(dest => dest.TerminationAllowance, opt => opt.MapFrom(src => src.TerminationAllowance))
                .ForMember(dest => dest.ConstructionAllowance, opt => opt.MapFrom(src => src.ConstructionAllowance))
                .ForMember(dest => dest.AdditionalPowerAllowance, opt => opt.MapFrom(src => src.AdditionalPowerAllowance))
                .ForMember(dest => dest.PowerOutput, opt => opt.MapFrom(src => src.PowerOutput))
                .ForMember(dest => dest.SpiralRatio, opt => opt.MapFrom(src => src.SpiralRatio))
                .ForMember(dest => dest.TraceRatioPerHeaterSet, opt => opt.MapFrom(src => src.TraceRatioPerHeaterSet))
                .ForMember(dest => dest.NumberOfHeaterSets, opt => opt.MapFrom(src => src.NumberOfHeaterSets))
                .ForMember(dest => dest.OperatingCableTemp, opt => opt.MapFrom(src => src.OperatingCableTemp))
                .ForMember(dest => dest.OperatingCableTempHigh, opt => opt.MapFrom(src => src.OperatingCableTempHigh))
                .ForMember(dest => dest.OperatingPipeTemp, opt => opt.MapFrom(src => src.OperatingPipeTemp))
                .ForMember(dest => dest.OperatingPipeTempHigh, opt => opt.MapFrom(src => src.OperatingPipeTempHigh))
                .ForMember(dest => dest.MaxPipeTemp, opt => opt.MapFrom(src => src.MaxPipeTemp))
                .ForMember(dest => dest.MaxCableTemp, opt => opt.MapFrom(src => src.MaxCableTemp))
                .ForMember(dest => dest.PipeTouchingInsulationMeanTemp, opt => opt.MapFrom(src => src.PipeTouchingInsulationMeanTemp))
                .ForMember(dest => dest.PipeTouchingInsulationKValue, opt => opt.MapFrom(src => src.PipeTouchingInsulationKValue))
                .ForMember(dest => dest.NonPipeTouchingInsulationMeanTemp, opt => opt.MapFrom(src => src.NonPipeTouchingInsulationMeanTemp))
                .ForMember(dest => dest.NonPipeTouchingInsulationKValue, opt => opt.MapFrom(src => src.NonPipeTouchingInsulationKValue))
                .ForMember(dest => dest.CanUsePowerOutputLimitedTerminator, opt => opt.MapFrom(src => src.CanUsePowerOutputLimitedTerminator))
                .ForMember(dest => dest.HasDesignTemperatureValues, opt => opt.MapFrom(src => src.HasDesignTemperatureValues))
                .ForMember(dest => dest.SelectedCable, opt => opt.MapFrom(src => src.Cable))
                .ForMember(dest => dest.DesignError, opt => opt.MapFrom(src => src.DesignError))
                .ForMember(dest => dest.InsulationDimension, opt => opt.MapFrom(src => src.InsulationDimension))
                .ForMember(dest => dest.Segment, opt => opt.MapFrom(src => src.Segment))
                .AfterMap((src, dest, context) =>
                {
                    // Runs after the members above are set, so dest already exists to be used as
                    // the parent. Each target collection on dest must already be non-null for Add
                    // to work.
                    foreach (var format in src.DesignSegmentFormatArguments)
                    {
                        // Sets the SegmentMappingKey entry to true in the options Items dictionary
                        // for this single call, so the format argument map can read it from its
                        // resolution context.
                        var formatArg = Mapper.Map<DataObjects.DesignSegmentFormatArgument>(format, opts => opts.Items[DesignSegmentFormatArgument.SegmentMappingKey] = true);
                        // Points the child back at its parent, so the domain graph can be walked
                        // from either end.
                        formatArg.DesignSegment = dest;
                        dest.DesignSegmentFormatArguments.Add(formatArg);
                    }
                    foreach (var heaterSet in src.DesignSegmentHeaterSets)
                    {
                        var heaterSetRes = Mapper.Map<DataObjects.DesignSegmentHeaterSet>(heaterSet);
                        heaterSetRes.DesignSegment = dest;
                    }
                    // Heat-up and cool-down points get the same treatment: map each point, set its
                    // parent, then add it to the parent's list.
                    foreach (var point in src.DesignSegmentHeatUpCoolDownPoints)
                    {
                        var pointRes = Mapper.Map<DataObjects.DesignSegmentHeatUpCoolDownPoint>(point);
                        pointRes.DesignSegment = dest;
                        dest.DesignSegmentHeatUpCoolDownPoints.Add(pointRes);
                    }
                    foreach (var miqHeater in src.DesignSegmentMIQHeaters)
                    {
                        var miqRes = Mapper.Map<DataObjects.DesignSegmentMIQHeater>(miqHeater);
                        miqRes.DesignSegment = dest;
                        dest.DesignSegmentMIQHeaters.Add(miqRes);
                    }
                }).ForAllOtherMembers(opt => opt.Ignore());

            // Domain object to entity. The four related objects are flattened to their ID values,
            // e.g. a domain object whose SelectedCable has CableID 7 yields an entity with
            // SelectedCableID 7 and a null Cable. Members not listed here are matched by name as
            // AutoMapper does by default.
            cfg.CreateMap<DataObjects.DesignSegment, EFModel.DesignSegment>()
                .ForMember(dest => dest.SegmentID, opt => opt.MapFrom(src => src.Segment.SegmentID))
                .ForMember(dest => dest.DesignErrorID, opt => opt.MapFrom(src => src.DesignError.DesignErrorID))
                .ForMember(dest => dest.SelectedCableID, opt => opt.MapFrom(src => src.SelectedCable.CableID))
                .ForMember(dest => dest.ChosenInsulationDimensionID, opt => opt.MapFrom(src => src.InsulationDimension.InsulationDimensionID))
                .ForMember(dest => dest.Cable, opt => opt.Ignore())
                .ForMember(dest => dest.DesignError, opt => opt.Ignore())
                .ForMember(dest => dest.DesignSegmentHeaterSets, opt => opt.Ignore())
                .ForMember(dest => dest.DesignSegmentFormatArguments, opt => opt.Ignore())
                .ForMember(dest => dest.DesignSegmentHeatUpCoolDownPoints, opt => opt.Ignore())
                .ForMember(dest => dest.DesignSegmentMIQHeaters, opt => opt.Ignore())
                .ForMember(dest => dest.InsulationDimension, opt => opt.Ignore())
                .ForMember(dest => dest.Segment, opt => opt.Ignore());
        }
    }
}
