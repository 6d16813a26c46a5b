namespace Galvinia.Common.BizLib.BillOfMaterials
{
    using Galvinia.Common.DomainObjects.DataObjects;
    using System;
    using System.Linq;
    using Galvinia.Common.Base;

    /// <summary>
    /// Class to build a LINQ query predicate for catalog part retrieval based on runtime criteria.
    /// </summary>
    // ************************************************************************
    public class ACatalogPartCriteria
    {
        #region Public Methods

        /// <summary>
        /// Captures every circuit value into properties first; the predicate reads these through
        /// this, so setting a property after construction changes what it matches.
        /// </summary>
        public ACatalogPartCriteria(Connection cxn, Common.DomainObjects.DataObjects.CableFamily cableFamily, int maxPipeTemp, bool canUsePowerOutputLimitedTerminator, int maxHeaterSetCurrent)
        {
            // A catalog part passes only if it shares the cable family, has a certification row
            // matching class, division or zone and group exactly, with nulls equal only to nulls,
            // and meets each rating it defines; a null rating is not checked.
            this.MaxPipeTemp = maxPipeTemp;
            // Chooses Celsius or Fahrenheit columns for every temperature compared below, so all
            // user temperatures must be in the project's unit.
            this.IsMetricTemp = cxn.Circuit.Project.Unit.TemperatureMetric;
            this.CableFamilyID = cableFamily.CableFamilyID;
            this.ElectricalStandardsAgencyID = cxn.Circuit.Project.ElectricalStandardsAgency.ID;
            this.ElectricalStandardsClassID = cxn.Circuit.ElectricalStandardsClass.ID;
            this.ElectricalStandardsDivisionOrZoneID = cxn.Circuit.ElectricalStandardsDivisionOrZone?.ID;
            this.ElectricalStandardsGroupID = cxn.Circuit.ElectricalStandardsGroup?.ID;
            this.ElectricalStandardsDivisionOrZoneSetID = cxn.Circuit.ElectricalStandardsDivisionOrZone?.ElectricalStandardsDivisionOrZoneSet?.ID;

            // Single throws if the class lacks exactly one compatible T4, T5 or T6 entry, so
            // non-ordinary classes must define each once.
            if (!cxn.Circuit.ElectricalStandardsClass.IsOrdinary)
            {
                // Set the appropriate Autoignition for each of the T4,T5,T6 temps for checking with the selected maximums
                var t4class = cxn.Circuit.ElectricalStandardsClass.CompatibleTClasses.Single(
                    tcc => tcc.EnumValue == e_TClass.T4);
                // Ambient-dependent and current-dependent parts fail when no tier applies or every
                // applicable tier has no rating.
                var t5class = cxn.Circuit.ElectricalStandardsClass.CompatibleTClasses.Single(
                    tcc => tcc.EnumValue == e_TClass.T5);
                var t6class = cxn.Circuit.ElectricalStandardsClass.CompatibleTClasses.Single(
                    tcc => tcc.EnumValue == e_TClass.T6);

                this.T4_AutoIgnitionTemp = IsMetricTemp ? t4class.AutoIgnitionTempC : t4class.AutoIgnitionTempF;
                this.T5_AutoIgnitionTemp = IsMetricTemp ? t5class.AutoIgnitionTempC : t5class.AutoIgnitionTempF;
                this.T6_AutoIgnitionTemp = IsMetricTemp ? t6class.AutoIgnitionTempC : t6class.AutoIgnitionTempF;
            }
            else
            {
                // int.MinValue makes any AutoIgnitionTemp pass the T4 test, so ordinary areas
                // always take the T4 branch of each tiered check.
                this.T4_AutoIgnitionTemp = int.MinValue;
                this.T5_AutoIgnitionTemp = int.MinValue;
                this.T6_AutoIgnitionTemp = int.MinValue;
            }

            // A circuit T-class overrides the entered autoignition value; when both are absent the
            // value is null and every T-class check passes.
            this.AutoIgnitionTemp = cxn.Circuit.TClass != null
                ? (IsMetricTemp
                        ? cxn.Circuit.TClass.AutoIgnitionTempC
                        : cxn.Circuit.TClass.AutoIgnitionTempF)
                : cxn.Circuit.AutoignitionTemp;

            this.MaxExposureTemp = cxn.MaxExposureTemp;
            this.MinAmbientTemp = cxn.MinAmbientTemp;
            this.MaxAmbientTemp = cxn.MaxAmbientTemp;
            this.MaintenanceTemp = cxn.Circuit.MaintenanceTemp;
            // Rounds up so a fractional voltage is never rated below its real value, e.g. 230.4
            // becomes 231.
            this.HeaterVoltage = (int)Math.Ceiling(cxn.Circuit.HeaterVoltage);
            this.UserSpecifiedVoltage = cxn.Circuit.Voltage;
            this.MaxCurrent = maxHeaterSetCurrent;
            // Only these cable families can be denied power-output-limited parts; every other
            // family always accepts them.
            if (cxn.IsTESHorTEKorHTEKCableFamilySelected)
            {
                this.CanUsePowerOutputLimitedTerminator = canUsePowerOutputLimitedTerminator;
            }
            else
            {
                this.CanUsePowerOutputLimitedTerminator = true;
            }


            // The LINQ query is implemented by chaining several "conditionally true" where clauses using the AND operator (&&)
            // Catalog parts are also compatible with Cable Family types - check that the correct Cable Family types are being checked

            this.CatalogPartCriteriaPredicate =
                c =>
                   c.CatalogPartCableFamilyCompatibilities.Any(cpcfc => cpcfc.CableFamilyID == this.CableFamilyID)
                && c.CatalogPartCertificationCompatibilities.Any(cpcc => cpcc.ElectricalStandardsClassID == this.ElectricalStandardsClassID
                                                                         && object.Equals(cpcc.ElectricalStandardsDivisionOrZoneID, this.ElectricalStandardsDivisionOrZoneID)
                                                                         && object.Equals(cpcc.ElectricalStandardsGroupID, this.ElectricalStandardsGroupID)
                                                                         )
                // For each catalog part that is not NA, check the value against our user-set Max Exposure
                && ((IsMetricTemp ? c.MaxPipeExposureTempC : c.MaxPipeExposureTempF).HasValue ? this.MaxExposureTemp <= (IsMetricTemp ? c.MaxPipeExposureTempC : c.MaxPipeExposureTempF) : true)
                && ((IsMetricTemp ? c.MinAmbientTempRangeC : c.MinAmbientTempRangeF).HasValue ? this.MinAmbientTemp >= (IsMetricTemp ? c.MinAmbientTempRangeC : c.MinAmbientTempRangeF) : true)
                && ((IsMetricTemp ? c.MaxAmbientTempRangeC : c.MaxAmbientTempRangeF).HasValue ? this.MaxAmbientTemp <= (IsMetricTemp ? c.MaxAmbientTempRangeC : c.MaxAmbientTempRangeF) : true)

                // *******TCLASS CRITERIA

                // If AMBIENT DEPENDENT is checked, match the autoignition against the T4, T5 and T6 max ambient ratings in turn
                && ((c.AmbientDependentForTRating && this.AutoIgnitionTemp.HasValue)
                    ? (this.AutoIgnitionTemp >= T4_AutoIgnitionTemp && (IsMetricTemp ? c.MaxAmbientT4RatingC : c.MaxAmbientT4RatingF).HasValue)
                        ? this.MaxAmbientTemp <= (IsMetricTemp ? c.MaxAmbientT4RatingC : c.MaxAmbientT4RatingF)
                        : (this.AutoIgnitionTemp >= T5_AutoIgnitionTemp && (IsMetricTemp ? c.MaxAmbientT5RatingC : c.MaxAmbientT5RatingF).HasValue)
                            ? this.MaxAmbientTemp <= (IsMetricTemp ? c.MaxAmbientT5RatingC : c.MaxAmbientT5RatingF)
                            : (this.AutoIgnitionTemp >= T6_AutoIgnitionTemp && (IsMetricTemp ? c.MaxAmbientT6RatingC : c.MaxAmbientT6RatingF).HasValue)
                                ? this.MaxAmbientTemp <= (IsMetricTemp ? c.MaxAmbientT6RatingC : c.MaxAmbientT6RatingF)
                                // Ambient-Dependent Curves all N/A - Do Not Pass T-Class Check
                                : false
                    : true)

                // If the low ambient limit is below the max ambient, match the autoignition against the low ambient max currents
                && (((IsMetricTemp ? c.LowAmbientLimitTempC : c.LowAmbientLimitTempF) < this.MaxAmbientTemp && this.AutoIgnitionTemp.HasValue)
                    ? (this.AutoIgnitionTemp >= T4_AutoIgnitionTemp && c.LowAmbientMaxCurrentT4RatingAmps.HasValue)
                        ? this.MaxCurrent <= c.LowAmbientMaxCurrentT4RatingAmps
                        : (this.AutoIgnitionTemp >= T5_AutoIgnitionTemp && c.LowAmbientMaxCurrentT5RatingAmps.HasValue)
                            ? this.MaxCurrent <= c.LowAmbientMaxCurrentT5RatingAmps
                            : (this.AutoIgnitionTemp >= T6_AutoIgnitionTemp && c.LowAmbientMaxCurrentT6RatingAmps.HasValue)
                                ? this.MaxCurrent <= c.LowAmbientMaxCurrentT6RatingAmps
                                : false
                    : true)

                && (c.MaxVoltageRating.HasValue ? this.HeaterVoltage <= c.MaxVoltageRating : true)
                && (c.MaxCurrentRatingAmps.HasValue ? this.MaxCurrent <= c.MaxCurrentRatingAmps : true)

                // If CURRENT DEPENDENT is checked, match the autoignition against the T4, T5 and T6 max current ratings in turn
                && ((c.CurrentDependentForTRating && this.AutoIgnitionTemp.HasValue)
                    ? (this.AutoIgnitionTemp >= T4_AutoIgnitionTemp && c.MaxCurrentT4RatingAmps.HasValue)
                        ? this.MaxCurrent <= c.MaxCurrentT4RatingAmps
                        : (this.AutoIgnitionTemp >= T5_AutoIgnitionTemp && c.MaxCurrentT5RatingAmps.HasValue)
                            ? this.MaxCurrent <= c.MaxCurrentT5RatingAmps
                            : (this.AutoIgnitionTemp >= T6_AutoIgnitionTemp && c.MaxCurrentT6RatingAmps.HasValue)
                                ? this.MaxCurrent <= c.MaxCurrentT6RatingAmps
                                // Current-Dependent Curves all N/A - Do Not Pass T-Class Check
                                : false
                    : true)

                        // *******END TCLASS CRITERIA ************

                        // *******POWER OUTPUT LIMITED (J103/TELTRACE) CRITERIA
                        // make sure that we're not selecting a POWEROUTPUT L as a power supply if we can't meet TELTRACE/PO requirements
                        && (c.IsPowerOutputDependent ? this.CanUsePowerOutputLimitedTerminator : true);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Built once in the constructor as an expression tree so LINQ to SQL can translate it to
        /// SQL; only operations it can translate may be added.
        /// </summary>
        protected System.Linq.Expressions.Expression<System.Func<CatalogPart, bool>> CatalogPartCriteriaPredicate { get; set; }
        public bool IsMetricTemp { get; set; }
        public int CableFamilyID { get; set; }
        public int ElectricalStandardsAgencyID { get; set; }
        public int ElectricalStandardsClassID { get; set; }
// ReSharper disable once InconsistentNaming
        public int? ElectricalStandardsDivisionOrZoneID { get; set; }
        public int? ElectricalStandardsDivisionOrZoneSetID { get; set; }
        public int? ElectricalStandardsGroupID { get; set; }
        public int T4_AutoIgnitionTemp { get; set; }
        public int T5_AutoIgnitionTemp { get; set; }
        public int T6_AutoIgnitionTemp { get; set; }
        /// <summary>
        /// Null means the circuit gives neither a T-class nor an autoignition temperature, which
        /// skips all tiered checks.
        /// </summary>
        public int? AutoIgnitionTemp { get; set; }
        public int MaxExposureTemp { get; set; }
        public int MaxPipeTemp { get; set; }
        public int MinAmbientTemp { get; set; }
        public int MaxAmbientTemp { get; set; }
        public int MaintenanceTemp { get; set; }
        public int HeaterVoltage { get; set; }
        public double UserSpecifiedVoltage { get; set; }
        /// <summary>
        /// Compared against general, tiered and low-ambient current ratings, all in amps.
        /// </summary>
        public int MaxCurrent { get; set; }
        public bool CanUsePowerOutputLimitedTerminator { get; set; }


        #endregion
    }
}
