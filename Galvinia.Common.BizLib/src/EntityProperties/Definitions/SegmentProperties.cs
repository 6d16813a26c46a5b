/*
 * Defines the editable, searchable fields of a pipe segment: for each boolean, text, unit and list
 * field it registers a property with its maximum length or number format, where its selectable
 * values come from, and the validators that check it. Most list fields get two value sources, one
 * that filters a supplied table for a single segment and one that builds choices across a whole
 * project. The validators read through the segment's connection, circuit, project and neighbouring
 * segments, so those links must be set when validation runs. One shared instance is reached
 * through Default, and properties are looked up by member name through the indexer.
 */
namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Linq.Expressions;
	using Galvinia.Common.DomainObjects.DataObjects;
	using Galvinia.Common.DomainObjects.DataStores;
	using Galvinia.Common.BizLib.EntityProperties;
	using Galvinia.Common.BizLib.EntityValidation;
	using Galvinia.Common.Resources;
	using Galvinia.Common.Base.Units;
	using Galvinia.Common.Base;

    /// <summary>
    /// Supplies the four property groups by overriding the base class's iterators; because each
    /// getter uses yield return, every enumeration builds new property and validator objects.
    /// </summary>
    public sealed class SegmentProperties : AEntityProperties<Segment>
	{
		/// <summary>
		/// Created once when the class is first used; this is the instance returned by Default.
		/// </summary>
		private static readonly SegmentProperties s_Default = new SegmentProperties();

        /// <summary>
        /// The private constructor keeps callers from making more instances, so they must go
        /// through Default.
        /// </summary>
        private SegmentProperties() { }

		/// <summary>
		/// Per-segment pipe type choices: keeps only the types in the supplied table that are
		/// compatible with the project's unit system, sorted by name.
		/// </summary>
		private static IEnumerable<PipeType> PipeTypeDataSource(Segment s, IEnumerable<PipeType> ptTable)
		{
			return ptTable.AsQueryable().GetUnitCompatiblePipeTypes(s.Circuit.Project.Unit).OrderBy(pt => pt.PipeTypeName);
		}

		/// <summary>
		/// Project-wide counterpart of PipeTypeDataSource: it ignores the segment and reads every
		/// pipe type from the reference store, with the same unit filter and name order.
		/// </summary>
		private static IEnumerable<PipeType> PipeTypeProjectDataSource(Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore)
		{
			return referenceDataStore.PipeTypes.AsQueryable().GetUnitCompatiblePipeTypes(project.Unit).OrderBy(pt => pt.PipeTypeName);
		}

		/// <summary>
		/// Delegates to PipeSizeProperties, so a segment's size choices depend on its current
		/// PipeType.
		/// </summary>
		private static IEnumerable<PipeSize> PipeSizeDataSource(Segment segment, IEnumerable<PipeSize> psTable)
		{
			return PipeSizeProperties.PipeSizeDataSource(segment.PipeType, psTable);
		}

		/// <summary>
		/// Unlike the pipe type source, this lists only sizes of pipe types that are actually used
		/// by segments in active circuits.
		/// </summary>
		private static IEnumerable<PipeSize> PipeSizeProjectDataSource(Project project, IReferenceDataStore referencedDataStore, IProjectDataStore projectDataStore)
		{
			// Segments with no pipe type are skipped, and Distinct keeps a type shared by many
			// segments from repeating its sizes; results are sorted by pipe type name, then
			// nominal diameter.
			var result = from pt in (from circuit in project.ActiveCircuits()
									 from cxn in circuit.Connections
									 from s in cxn.Segments
									 where s.PipeType != null
									 select s.PipeType).Distinct()
						 from ps in pt.PipeSizes_Supported
						 orderby ps.PipeType.PipeTypeName, ps.NominalDiameter
						 select ps;
			
			return result;
		}

		private static IEnumerable<InsulationType> InsulationTypeDataSource(Segment segment, IEnumerable<InsulationType> itTable)
		{
			// Same unit filter and name order as the pipe type source, but the unit is reached
			// through the segment's connection.
			return itTable.AsQueryable().GetUnitCompatibleInsulationTypes(segment.Connection.Circuit.Project.Unit).OrderBy(it => it.InsulationTypeName);
		}

		private static IEnumerable<InsulationType> InsulationTypeProjectDataSource(Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore)
		{
			return referenceDataStore.InsulationTypes.AsQueryable().GetUnitCompatibleInsulationTypes(project.Unit).OrderBy(it => it.InsulationTypeName);
		}

		/// <summary>
		/// The flag chooses which insulation layer is sized: true for the layer touching the pipe,
		/// false for the outer one.
		/// </summary>
		private static IEnumerable<InsulationDimension> InsulationDimensionDataSource(Segment segment, IEnumerable<InsulationDimension> idTable, bool bIsPipeTouching)
		{
			var insulationType = bIsPipeTouching ? segment.PipeTouchingInsulationType : segment.NonPipeTouchingInsulationType;

			// Without a pipe size or an insulation type for that layer there is nothing to fit, so
			// the list is empty.
			if (segment.PipeSize == null || insulationType == null)
			{
				return Enumerable.Empty<InsulationDimension>();
			}
			double dPipeOuterDiameter = segment.PipeSize.ActualOuterDiameter;

			// Inner diameters of metric insulation are compared against the pipe's outer diameter,
			// so an imperial pipe diameter is converted first to keep both in the same units.
			if (!segment.PipeType.Unit.PipeMetric && insulationType.Unit.InsulationMetric) // convert from inches to metric
			{
				dPipeOuterDiameter = dPipeOuterDiameter.ConvertToMetric(e_MillimetersOrInchesUnit.Inches);
			}

			// Keeps dimensions of this insulation type that fit over the pipe, groups them by
			// nominal size and takes the smallest size. For example, with an outer diameter of 60
			// and sizes whose inner diameters are 50, 62 and 75, the 62 size wins and all of its
			// thicknesses are returned, thinnest first.
			var idMin = idTable.Where(id => id.InsulationType.ID == insulationType.InsulationTypeID && id.ActualInnerDiameter >= dPipeOuterDiameter)
							.OrderBy(id => id.NominalInsulationSize)
							.ThenBy(id => id.Thickness)
							.GroupBy(id => new { id.InsulationType.ID, id.NominalInsulationSize })
							.OrderBy(g => g.Key.NominalInsulationSize)
							.FirstOrDefault();

			// No dimension of this type is wide enough for the pipe.
			if (idMin == null)
			{
				return Enumerable.Empty<InsulationDimension>();
			}

			// Each grouped item is looked up again by ID in the table; Single throws unless the ID
			// matches exactly one row.
			return idMin.Select(id => idTable.Single(x => x.InsulationDimensionID == id.InsulationDimensionID));
		}

		private static IEnumerable<InsulationDimension> InsulationDimensionProjectDataSource(Project project, IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore)
		{
			return Enumerable.Empty<InsulationDimension>();
		}

		private static IEnumerable<Cable> CableDataSource(Segment segment, IEnumerable<Cable> cTable)
		{
			// Cable choices exist only when the connection has a cable family that the user picked
			// and the segment is set to a user-chosen cable; otherwise the list is empty.
			if (!segment.Connection.IsCableFamilyUserSelected || segment.Connection.CableFamily == null)
			{
				return Enumerable.Empty<Cable>();
			}

			if (!segment.IsCableUserSelected)
			{
				return Enumerable.Empty<Cable>();
			}

            // Only cables in the family that suit the circuit's heater voltage, ordered by cable
            // number.
            var result = from c in segment.Connection.CableFamily.GetCablesForHeaterVoltage(segment.Circuit.HeaterVoltage)
                         orderby c.CableNumber
                         select c;

            return result;
		}

		/// <summary>
		/// Converts the enum member to its name and looks the property up by that string in the
		/// base class.
		/// </summary>
		public SearchableProperty<Segment> this[Segment.PropertyMembers propertyMember] { get { return base[propertyMember.ToString()]; } }
		public static SegmentProperties Default { get { return s_Default; } }

		protected override IEnumerable<SearchableProperty<Segment>> BooleanProperties
		{
			// IsCableUserSelected must be false when the connection's cable family was not chosen
			// by the user, or when one heater is used for all segments and the connection does not
			// allow a per-segment cable in that case.
			get
			{
				//================== Parent Folder Props

				//................. Cable sizing override (link to parent)
				yield return PropertyFactory.BooleanProperty(s => s.IsCableUserSelected, ValidatorFactory.MakeConditionalValidator(s => !s.Connection.IsCableFamilyUserSelected || (s.Connection.UseSameHeaterForAllSegments && !s.Connection.CanUserSelectCableIfUsingSameForAllSegments),
																					   new Validator<Segment>((segment, value, context) => { return new ValidationResult(!segment.IsCableUserSelected, ExternalMessages.UI_Validation_Segment_IsCableFamilyUserSelected_CannotSpecifyCable); })));
			}
		}

		protected override IEnumerable<SearchableTextProperty<Segment>> TextProperties
		{
			get
			{
				//================== Parent Folder Props

				//................. SegmentName
				yield return PropertyFactory.TextProperty(s => s.SegmentName, 50,
											ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotEmpty,
												new Validator<Segment>((segment, name, context) =>
												{
													// A name must be unique among the segments of the
													// same connection; the segment itself is excluded by
													// comparing IDs.
													bool b = !segment.Connection.Segments.Any(s => s.SegmentID != segment.SegmentID && s.SegmentName == segment.SegmentName);
													return new ValidationResult(b, ExternalMessages.UI_Validation_Segment_DuplicateName);
												})));

				//................. Module
				yield return PropertyFactory.TextProperty(s => s.Module, 50,
											   ValidatorFactory.MakeCompoundValidator(
													new Validator<Segment>((segment, name, context) =>
													{
														// A module value passes when it is blank, when the
														// start node has no incoming segment, when it
														// matches the incoming segment's module, or when the
														// start node allows a grouping change there.
														bool b = segment.Module == null || segment.NodeStart.IncomingSegment == null || segment.NodeStart.IncomingSegment.Module == segment.Module || segment.NodeStart.IsValidForGroupingChange;
														return new ValidationResult(b, ExternalMessages.UI_Validation_Segment_CannotChangeGrouping);
													})));

				//................. WorkPackage
				yield return PropertyFactory.TextProperty(s => s.WorkPackage, 50,
											   ValidatorFactory.MakeCompoundValidator(
													new Validator<Segment>((segment, name, context) =>
													{
														// Same rule as Module, applied to WorkPackage
														// against the incoming segment.
														bool b = segment.WorkPackage == null || segment.NodeStart.IncomingSegment == null || segment.NodeStart.IncomingSegment.WorkPackage == segment.WorkPackage || segment.NodeStart.IsValidForGroupingChange;
														return new ValidationResult(b, ExternalMessages.UI_Validation_Segment_CannotChangeGrouping);
													})));

				//................. Area
				yield return PropertyFactory.TextProperty(s => s.Area, 50,
											   ValidatorFactory.MakeCompoundValidator(
													new Validator<Segment>((segment, name, context) =>
													{
														// Same rule as Module, applied to Area against the
														// incoming segment.
														bool b = segment.Area == null || segment.NodeStart.IncomingSegment == null || segment.NodeStart.IncomingSegment.Area == segment.Area || segment.NodeStart.IsValidForGroupingChange;
														return new ValidationResult(b, ExternalMessages.UI_Validation_Segment_CannotChangeGrouping);
													})));

				//................. CustomerLineNumber
				yield return PropertyFactory.TextProperty(s => s.CustomerLineNumber, 50, ValidatorType.None);

				//................. TagNumber
				yield return PropertyFactory.TextProperty(s => s.TagNumber, 50, ValidatorFactory.MakeConditionalValidator(s => !s.Circuit.DesignStatusEnumValue.HasSuccessfulDesign() || s.DesignSegment == null || (s.DesignSegment.DesignSegmentMIQHeaters.Any() == false), ValidatorType.IsEmpty, "Cannot specify MIQ heater tag number until circuit is designed"));

				//................. ExternalReferenceNumber
				yield return PropertyFactory.TextProperty(s => s.ExternalReferenceNumber, 50, ValidatorType.None);

				//................. DrawingNumber
				yield return PropertyFactory.TextProperty(s => s.DrawingNumber, 50, ValidatorFactory.MakeConditionalValidator(s => !string.IsNullOrEmpty(s.DrawingNumber),
											 new Validator<Segment>((segment, value, context) =>
												{
													// Checked only for a non-empty drawing number;
													// circuits flagged as conflict entities skip the
													// uniqueness requirement.
													bool b = segment.Circuit.IsConflictEntity || segment.IsDrawingNumberUnique;
													return new ValidationResult(b, ExternalMessages.UI_Validation_Segment_DuplicateDrawingNumber);
												})));

				//................. DrawingRevision
				yield return PropertyFactory.TextProperty(s => s.DrawingRevision, 10, ValidatorType.None);

				//................. CustomerDrawingNumber
				yield return PropertyFactory.TextProperty(s => s.CustomerDrawingNumber, 50, ValidatorType.None);

				//................. SegmentComment
				yield return PropertyFactory.TextProperty(s => s.SegmentComment, 50, ValidatorType.None);
			}
		}

		/// <summary>
		/// Pipe length must be above zero and the allowances and safety factor at least zero;
		/// AdditionalPowerRequired is bounded by a range validator from 0 to 1500.
		/// </summary>
		protected override IEnumerable<SearchableUnitProperty<Segment>> UnitProperties
		{
			get
			{
				//================== Parent Folder Props

				//................. PipeLength
				yield return PropertyFactory.UnitProperty(s => s.PipeLength, ValidatorType.GreaterThanZero);

				//................. SafetyFactor
				yield return PropertyFactory.UnitProperty(s => s.SafetyFactor, NumberType.Decimal2, UnitType.Ratio, ValidatorType.GreaterThanOrEqualToZero);

				//................. TerminationAllowance
				yield return PropertyFactory.UnitProperty(s => s.TerminationAllowance, NumberType.DecimalVariable1, UnitType.Length, ProjectPreferenceCategory.Pipe, ValidatorType.GreaterThanOrEqualToZero);

				//................. ConstructionAllowance
				yield return PropertyFactory.UnitProperty(s => s.ConstructionAllowance, NumberType.DecimalVariable1, UnitType.Length, ProjectPreferenceCategory.Pipe, ValidatorType.GreaterThanOrEqualToZero);

				//................. MiscAllowance
				yield return PropertyFactory.UnitProperty(s => s.MiscAllowance, NumberType.DecimalVariable1, UnitType.Length, ProjectPreferenceCategory.Pipe, ValidatorType.GreaterThanOrEqualToZero);

				//................. AdditionalPowerRequired
				yield return PropertyFactory.UnitProperty(s => s.AdditionalPowerRequired, ValidatorFactory.MakeRangeValidator(0, 1500));
			}
		}

		protected override IEnumerable<SearchableProperty<Segment>> ListProperties
		{
			// Pipe type is required, and its maximum temperature must be strictly greater than the
			// circuit's maintenance temperature; equal values fail.
			get
			{
				//================== Parent Folder Props

				//................. PipeType
				yield return PropertyFactory.ListProperty(s => s.PipeType, pt => pt.PipeTypeName, pt => pt.PipeTypeID, PipeTypeDataSource, PipeTypeProjectDataSource,
										ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
											new Validator<Segment>((s, value, context) => new ValidationResult(s.PipeType.MaxTemp > s.Circuit.MaintenanceTemp, ExternalMessages.UI_Validation_Connection_PipeType_PipeMaxTempMustBeGreaterThanMaintenanceTemp))));

				//................. PipeSize
				yield return PropertyFactory.ListProperty(s => s.PipeSize, ps => ps.NominalDiameter, ps => ps.PipeSizeID, ps => ps.PipeTypeName, PipeSizeDataSource, PipeSizeProjectDataSource, ValidatorType.IsNotNull);

				//================== Insulation Folder Props

				//................. PipeTouchingInsulationType
				yield return PropertyFactory.ListProperty(s => s.PipeTouchingInsulationType, it => it.InsulationTypeName, it => it.InsulationTypeID, InsulationTypeDataSource, InsulationTypeProjectDataSource, ValidatorType.IsNotNull);

				//................. NonPipeTouchingInsulationType
				yield return PropertyFactory.ListProperty(s => s.NonPipeTouchingInsulationType, it => it.InsulationTypeName, it => it.InsulationTypeID, InsulationTypeDataSource, InsulationTypeProjectDataSource,
															ValidatorFactory.MakeConditionalRequiredValidator(s => s.NumberOfInsulationLayers > 1));

				//................. PipeTouchingInsulationDimension
				yield return PropertyFactory.ListProperty(s => s.PipeTouchingInsulationDimension, id => id.Thickness, id => id.InsulationDimensionID, id => id.InsulationTypeName, ((s, idTable) => InsulationDimensionDataSource(s, idTable, true)), InsulationDimensionProjectDataSource, ValidatorType.IsNotNull);

				//................. NonPipeTouchingInsulationDimension
				yield return PropertyFactory.ListProperty(s => s.NonPipeTouchingInsulationDimension, id => id.Thickness, id => id.InsulationDimensionID, id => id.InsulationTypeName, ((s, idTable) => InsulationDimensionDataSource(s, idTable, false)), InsulationDimensionProjectDataSource,
															ValidatorFactory.MakeConditionalRequiredValidator(s => s.NumberOfInsulationLayers > 1));

				//================== Selection Folder Props
				yield return PropertyFactory.ListProperty(s => s.InsulationSize, size => size.InsulationSizeName, size => size.InsulationSizeID,
										ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
											new Validator<Segment>[]
											{
												ValidatorFactory.MakeConditionalValidator(s => s.InsulationSize.EnumValue == e_InsulationSize.LineSized && s.PipeType != null && s.PipeSize != null && s.PipeTouchingInsulationDimension != null,
												   new Validator<Segment>((segment, value, context) =>
												   {
													   // Passes by default, so a line-sized segment passes
													   // whenever the connection reports no channel height.
													   bool b = true;

													   // The largest channel height among the connection's
													   // cable families, using the families supplied by the
													   // validation context.
													   double? dMaxChannelHeight = segment.Connection.GetMaxCableFamilyChannelHeight(context.CableFamilies);

                                                       if (dMaxChannelHeight.HasValue)
													   {
														   // Valid only if insulation dimensions can be found
														   // for this segment, its cable family, the insulation
														   // unit, the spiraling setting and that channel
														   // height; a null result means no insulation size
														   // works.
														   b = InsulationType.GetInsulationDimensions(segment, segment.Connection.CableFamily, segment.Unit.GetMillimetersOrInchesEnumForInsulation(), 3, segment.Circuit.AllowSpiraling, dMaxChannelHeight.Value) != null;
													   }

													   string sMessage = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_InsulationSize_CannotUseInsulationSizing_NoValidInsulationSize);
													   return new ValidationResult(b, sMessage);
												   })),
										ValidatorFactory.MakeConditionalValidator(s => s.Connection.InstallationMethod.EnumValue == e_InstallationMethod.InsulationSizing,
													new Validator<Segment>((segment, value, context) =>
													{ 
														// This check and the one below enforce both
														// directions: InsulationSizing installation requires
														// UserDefined insulation size, and UserDefined size
														// requires InsulationSizing installation.
														bool b = segment.InsulationSize.EnumValue == e_InsulationSize.UserDefined;
														string sMessage = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_InstallationMethod_MustUseInsulationSizing_FORMAT2, e_InsulationSize.UserDefined.GetLocalizedDescription(), e_InstallationMethod.InsulationSizing.GetLocalizedDescription());
														return new ValidationResult(b, sMessage);
													})),
										ValidatorFactory.MakeConditionalValidator(s => s.InsulationSize.EnumValue == e_InsulationSize.UserDefined,
													new Validator<Segment>((segment, value, context) =>
													{
														bool b = segment.Connection.InstallationMethod.EnumValue == e_InstallationMethod.InsulationSizing;
														string sMessage = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_InsulationSize_MustUseInstallationMethod_FORMAT2, e_InstallationMethod.InsulationSizing.GetLocalizedDescription(), e_InsulationSize.UserDefined.GetLocalizedDescription());
														return new ValidationResult(b, sMessage);
													})),
											}));

				// Weather barrier is required; no data source is given for it here.
				yield return PropertyFactory.ListProperty(s => s.WeatherBarrier, wb => wb.WeatherBarrierName, wb => wb.WeatherBarrierID, ValidatorType.IsNotNull);

				yield return PropertyFactory.ListProperty(s => s.Cable, c => c.CatalogNumber, c => c.CableID, c => c.CableFamilyName, CableDataSource, (project, context, referenceDataStore) =>
                {
				    // The project-wide cable list flattens the selectable cables of every segment
				    // in active circuits; CableDataSource does not read its table argument, so
				    // passing null is accepted, and Distinct removes cables shared between
				    // segments.
				    return project.ActiveCircuits()
				        .SelectMany(circuit => circuit.Segments)
				        .SelectMany(segment => CableDataSource(segment, null))
				        .Distinct();
                }, 
				    ValidatorFactory.MakeCompoundValidator(
				        ValidatorFactory.MakeConditionalValidator(s => s.IsCableUserSelected, ValidatorType.IsNotNull),

                        ValidatorFactory.MakeConditionalValidator(s => s.IsCableUserSelected && s.Connection.CableFamily != null, 
                            new Validator<Segment>((segment, value, context) =>
				        {
                            // Passes unless the cable is one of two specific IDs and the circuit
                            // is Division 1.
                            var approved = true;
                            if (segment.Cable.ID == 9 || segment.Cable.ID == 15)
                            {
                                approved = !segment.Circuit.IsDivision1;
                            }
                            return new ValidationResult(approved, ExternalMessages.UI_Validation_Segment_Cable_D1_HTSX_3_Not_Approved);
				        })),

                        ValidatorFactory.MakeConditionalValidator(s => s.IsCableUserSelected && s.ForceSameCableAsPreviousSegment,
                            new Validator<Segment>((segment, value, context) =>
                                new ValidationResult(segment.PreviousSegment != null && segment.Cable.ID == segment.PreviousSegment.Cable.ID, ExternalMessages.UI_Validation_Segment_PreviousSegment_CableMustMatchPrevSegment))),

                        ValidatorFactory.MakeConditionalValidator(s => s.IsCableUserSelected && s.Connection.CableFamily != null && s.Cable.CableFamily != null, new Validator<Segment>((segment, value, context) => new ValidationResult(segment.Cable.CableFamily == segment.Connection.CableFamily, ExternalMessages.EX_CableNumberIsNotValidInCableFamily))),
                        ValidatorFactory.MakeConditionalValidator(s => s.IsCableUserSelected && s.Cable != null, new Validator<Segment>((segment, value, context) => new ValidationResult((segment.Cable.MaxVAC >= segment.Circuit.Voltage && (!segment.Cable.MinVAC.HasValue || segment.Cable.MinVAC < segment.Circuit.Voltage)), ExternalMessages.UI_Validation_Segment_Cable_Voltage))),
                        ValidatorFactory.MakeConditionalValidator(s => s.IsCableUserSelected && s.Connection.CableFamily != null && s.Connection.IsCableFamilyUserSelected && !s.Connection.CableFamily.GetCablesForHeaterVoltage(s.Circuit.HeaterVoltage).Any(),
                            new Validator<Segment>((segment, value, context) =>
                        {
                            // This validator only runs when the cable family has no cable for the
                            // heater voltage, so it always fails; its job is to build a message
                            // with a voltage hint.
                            var validationSucceeded = false;

                            var myCables = segment.Connection.CableFamily.Cables;
                            // The voltage range covered by the family's cables: the lowest MinVAC
                            // and the highest MaxVAC.
                            var cableLimits = new
                            {
                                MinVAC = myCables.Min(c => c.MinVAC),
                                MaxVAC = myCables.Max(c => c.MaxVAC),
                            };
                            var validationFailedMessage = ExternalMessages.UI_Validation_Segment_Connection__CableFamily_NoCablesAvailable;
                            // With a minimum voltage the hint gives a range between the two
                            // limits; with none, only an upper limit. For example, cables with no
                            // MinVAC and MaxVAC values of 277 and 600 produce the upper-limit hint
                            // with 600.
                            if (cableLimits.MinVAC.HasValue)
                            {
                                validationFailedMessage += string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_Connection__CableFamily_TryVoltageBT, cableLimits.MinVAC, cableLimits.MaxVAC);
                            }
                            else
                            {
                                validationFailedMessage += string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_Connection__CableFamily_TryVoltageLess, cableLimits.MaxVAC);
                            }
                            return new ValidationResult(validationSucceeded, validationFailedMessage);
                        })),
                        ValidatorFactory.MakeConditionalValidator(s => s.IsCableUserSelected && 
                            s.Connection.CableFamily != null && s.Cable.CableFamily != null,

                            new Validator<Segment>((segment, value, context) =>
                {
                    // A cable without startup or operating amps passes this check.
                    bool valid = true;
                    string message;
                    var eStandard = segment.Circuit.Project.ElectricalStandardsAgency.EnumValue;
                    // Only the BSI agency allows a breaker as small as the cable's own current;
                    // other agencies let the threshold rise to at least 40 amps.
                    bool agencyAllowsLowerBreakerSize = eStandard == e_ElectricalStandardsAgency.BSI;
                    // Startup amps take priority; operating amps are used only when startup amps
                    // are null.
                    int? operatingAmps = segment.Cable.StartupAmps ?? segment.Cable.OperatingAmps;
                    if (operatingAmps != null)
                    {
                        // For example, with 30 startup amps a non-BSI project gets a threshold of
                        // max(30, 40) = 40, so a 40 amp breaker passes and a 50 amp one fails;
                        // under BSI the threshold is 30.
                        int operatingAmpThreshold = agencyAllowsLowerBreakerSize ? operatingAmps.Value : Math.Max(operatingAmps.Value, 40);
                        valid = (segment.Circuit.CircuitBreakerSize <= operatingAmpThreshold);
                        message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_Cable_LessThan_BreakerSize_FORMAT3, segment.Circuit.CircuitBreakerSize, operatingAmpThreshold, segment.Circuit.Project.ElectricalStandardsAgency.AreaName);
                        return new ValidationResult(valid, message);
                    }
                    return ValidationResult.Success;
                }))));
			}
		}
	}
}
