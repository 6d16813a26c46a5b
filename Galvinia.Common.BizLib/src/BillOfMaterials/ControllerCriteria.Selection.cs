/*
 * Picks the controllers a connection may use. The three public methods differ only in the
 * catalog-number filter they pass to GetMatchingControllers. That method builds candidates from
 * the reference data, narrows them to the project's available controllers, and then removes
 * candidates one criterion at a time using ApplicableCriteria and CriteriaPredicates. The voltage
 * is stored in UserSpecifiedVoltage before any predicate runs, and the out value reports which
 * step left nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// Controller selection: candidates come from the compatibility entries of the connection's
    /// cable family, agency and division or zone set, and are then narrowed one criterion at a time.
    /// </summary>
    public partial class ControllerCriteria
    {
        /// <summary>
        /// Local controllers of the given control type (Local takes every type) that pass every
        /// applicable criterion at the given voltage. eEliminatingCriterion names the criterion
        /// that removed the last candidate, or AcceptableCandidateFound.
        /// </summary>
        public IList<SelectableCatalogPart> GetValidControllers(IReferenceDataStore referenceDataStore,
                                                                e_CatalogPartControlType eControlType,
                                                                double voltage,
                                                                out e_DesignControllerSelectionResult? eEliminatingCriterion,
                                                                bool bTraceOutput = false)
        {
            // A filter that accepts every part leaves only the control type, the temperature unit
            // and the criteria to decide, so both ECM and non-ECM controllers can be returned.
            return GetMatchingControllers(referenceDataStore, eControlType, voltage, lc => true, out eEliminatingCriterion, bTraceOutput);
        }

        /// <summary>
        /// ECM controllers whose catalog number carries the given phase designator ("SP" or "DP").
        /// </summary>
        public List<SelectableCatalogPart> GetValidECMControllers(IReferenceDataStore referenceDataStore,
                                                                  e_CatalogPartControlType eControlType,
                                                                  double voltage,
                                                                  out e_DesignControllerSelectionResult? eEliminatingCriterion,
                                                                  string phaseType,
                                                                  bool bTraceOutput)
        {
            // Matching is by text: phaseType "SP" keeps a part only if its catalog number starts
            // with ECM and contains "-SP" anywhere. A null phaseType becomes "-" and so matches
            // any hyphen.
            return GetMatchingControllers(referenceDataStore, eControlType, voltage,
                lc => lc.CatalogNumber.StartsWith(ECM) && lc.CatalogNumber.Contains("-" + phaseType),
                out eEliminatingCriterion, bTraceOutput);
        }

        /// <summary>
        /// Every controller that is not an ECM part.
        /// </summary>
        public List<SelectableCatalogPart> GetValidNonECMControllers(IReferenceDataStore referenceDataStore,
                                                                     e_CatalogPartControlType eControlType,
                                                                     double voltage,
                                                                     out e_DesignControllerSelectionResult? eEliminatingCriterion,
                                                                     bool bTraceOutput)
        {
            // Only the prefix test of the ECM filter is negated, so a non-ECM part is kept
            // whatever phase designator its catalog number has.
            return GetMatchingControllers(referenceDataStore, eControlType, voltage,
                lc => !lc.CatalogNumber.StartsWith(ECM),
                out eEliminatingCriterion, bTraceOutput);
        }

        /// <summary>
        /// Holds the logic shared by the public methods. Every return path assigns
        /// eEliminatingCriterion, so an empty result always comes with its reason.
        /// </summary>
        private List<SelectableCatalogPart> GetMatchingControllers(IReferenceDataStore referenceDataStore,
                                                                   e_CatalogPartControlType eControlType,
                                                                   double voltage,
                                                                   Func<CatalogPartLocalControl, bool> partFilter,
                                                                   out e_DesignControllerSelectionResult? eEliminatingCriterion,
                                                                   bool bTraceOutput)
        {
            // The predicates read the voltage from this instance.
            UserSpecifiedVoltage = voltage;

            // Compatibility entries for this connection's cable family, agency and division or
            // zone set are joined to the local controls whose group points at that entry; static
            // Equals also matches two null set IDs, and a TemperatureControlTypeID of 0 applies to
            // any type. A control with no temperature unit matches either IsMetricTemp. Default
            // entries sort first, then lower CompatibilityID, then lower MaxControlTempC, and a
            // controller appears once per entry that lists it.
            var candidates = referenceDataStore.Compatibilities
                .Where(c => c.CableFamilyID == CableFamilyID
                            && c.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID
                            && Equals(c.ElectricalStandardsDivisionOrZoneSetID, ElectricalStandardsDivisionOrZoneSetID)
                            && (c.TemperatureControlTypeID == 0 || c.TemperatureControlTypeID == TemperatureControlTypeID))
                .ToList()
                .Join(referenceDataStore.CatalogPartLocalControls.ToList(),
                      c => c.CompatibilityEntryID,
                      lc => lc.CatalogPartLocalControlGroup.CompatibilityEntryID,
                      (c, lc) => new { c, lc })
                .Where(pair => (eControlType == e_CatalogPartControlType.Local
                                || pair.lc.CatalogPartLocalControlGroup.CatalogPartControlType.ID == (int)eControlType)
                               && (pair.lc.IsOperatingTemperatureMetric == IsMetricTemp || !pair.lc.IsOperatingTemperatureMetric.HasValue)
                               && partFilter(pair.lc))
                .OrderByDescending(pair => pair.c.IsDefault)
                .ThenBy(pair => pair.c.CompatibilityID)
                .ThenBy(pair => pair.lc.MaxControlTempC)
                .ToList();

            // A project that lists its available controllers only allows those.
            var available = ProjectConfiguration.GetAvailableComponents(IsParallelConfiguration, e_ComponentFieldType.Controller)
                                                 .Where(ac => ac.SelectableCatalogPart?.CatalogPart != null)
                                                 .ToList();
            // An empty available list means the project sets no limit. The check is skipped when
            // there are no candidates, so that case falls through to NoApplicableControllerFound.
            if (candidates.Any() && available.Any())
            {
                // Parts are compared by CatalogPart ID; if no candidate is available, the result
                // is AvailableComponents rather than a criterion.
                candidates = candidates.Where(pair => available.Any(ac => ac.SelectableCatalogPart.CatalogPart.ID == pair.lc.CatalogPart.ID)).ToList();
                if (!candidates.Any())
                {
                    eEliminatingCriterion = e_DesignControllerSelectionResult.AvailableComponents;
                    return new List<SelectableCatalogPart>();
                }
            }

            if (!candidates.Any())
            {
                eEliminatingCriterion = e_DesignControllerSelectionResult.NoApplicableControllerFound;
                return new List<SelectableCatalogPart>();
            }

            // The final Contains builds new CandidateCatalogPart values, so that lookup only
            // matches when CandidateCatalogPart compares by its three values.
            var setCandidates = new HashSet<CandidateCatalogPart>(candidates.Select(pair => new CandidateCatalogPart(pair.c.CompatibilityID, pair.lc.CatalogPart.ID, pair.lc.CatalogNumber)));
            // Criteria are evaluated per local control, looked up by CatalogPart ID. Distinct
            // removes a control that is joined under several entries; two different controls with
            // the same CatalogPart ID would make ToDictionary throw.
            var localControls = candidates.Select(pair => pair.lc).Distinct().ToDictionary(lc => lc.CatalogPart.ID);

            foreach (var eCriterion in ApplicableCriteria)
            {
                // Criteria run in ApplicableCriteria order, so the reported criterion is the first
                // one that empties the set, not necessarily the most restrictive. A criterion
                // without a CriteriaPredicates entry throws KeyNotFoundException.
                var predicate = CriteriaPredicates[eCriterion];
                setCandidates.RemoveWhere(candidate => !predicate(localControls[candidate.CatalogPartID]));
                TraceCandidateGroupsIf(bTraceOutput, referenceDataStore, setCandidates, eCriterion);

                if (setCandidates.Count == 0)
                {
                    eEliminatingCriterion = eCriterion;
                    return new List<SelectableCatalogPart>();
                }
            }

            // Filtering the sorted pairs rather than the set restores the order chosen above;
            // Distinct keeps a controller that is listed under several entries only at its first
            // position. A part the project lists is returned as the project's
            // SelectableCatalogPart, and any other part as its DefaultSelectableCatalogPart.
            eEliminatingCriterion = e_DesignControllerSelectionResult.Success;

            // Candidates keep the compatibility order; the project's own selectable part is taken
            // when it lists the controller.
            return candidates.Where(pair => setCandidates.Contains(new CandidateCatalogPart(pair.c.CompatibilityID, pair.lc.CatalogPart.ID, pair.lc.CatalogNumber)))
                             .Select(pair => pair.lc)
                             .Distinct()
                             .Select(lc => available.FirstOrDefault(ac => ac.SelectableCatalogPart.CatalogPart.ID == lc.CatalogPart.ID)?.SelectableCatalogPart
                                           ?? lc.CatalogPart.DefaultSelectableCatalogPart(referenceDataStore, null))
                             .ToList();
        }
    }
}
