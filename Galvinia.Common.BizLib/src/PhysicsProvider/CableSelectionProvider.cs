/*
 * Picks the heating cable families a parallel heater connection can use, and lists the cables a
 * chosen family offers at the circuit voltage. AutoSelectCableFamily narrows the caller's families
 * in fixed stages: auto-selectable membership, the connection's compatible families, temperature
 * limits through GetCableFamiliesByTemperatureCriteria, voltage range, pipe metallicity, breaker
 * size and installation method. It stops at the first stage that leaves nothing, returning null
 * with that stage's error code in the out parameter. Survivors are ranked by the map the
 * constructor builds. GetAvailableCables is static and needs no instance state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using System.Diagnostics;
using System.Globalization;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    #region CableSelectionProvider Class
    public class CableSelectionProvider
    {
        #region Instance Members
        /// <summary>
        /// Maps each auto-selectable family to its position in the constructor's list. The keys
        /// decide which families may be auto-selected, and the values give the order of the
        /// returned sequence.
        /// </summary>
        private Dictionary<e_CableFamily, int> m_dictAutoSelectableCableFamiliesOrdered;
        
        public CableSelectionProvider(Galvinia.Common.DomainObjects.DataObjects.Circuit circuit)
        {
            // Position in this list is the rank: HTSX is 0, HTSX208v is 1, and so on up to VPL at
            // 5.
            List<e_CableFamily> tAutoSelectableCableFamiliesOrdered = new List<e_CableFamily>()
            {
                e_CableFamily.HTSX,
                e_CableFamily.HTSX208v,
                e_CableFamily.HSX,
                e_CableFamily.FP_BARE,
                e_CableFamily.Frost,
                e_CableFamily.VPL
            };

            // Select with an index pairs each family with its zero-based position. ToDictionary
            // throws on a repeated key, so a family may appear only once in the list.
            m_dictAutoSelectableCableFamiliesOrdered = tAutoSelectableCableFamiliesOrdered.Select((e_CableFamily eCableFamily, int index) => new KeyValuePair<e_CableFamily, int>(eCableFamily, index)).ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Throws unless the connection is a parallel heater, and sets eErrorNumber on every
        /// return. The filters after the temperature stage are deferred Where calls, so they run
        /// again each time the result is enumerated.
        /// </summary>
        public IOrderedEnumerable<CableFamily> AutoSelectCableFamily(Connection cxn, IEnumerable<CableFamily> tblCableFamilies, out e_ErrorNumber eErrorNumber)
        {
            if (!cxn.IsParallelHeater)
                throw new GalviniaBaseException(ExternalMessages.EX_NoCableFamilyForCircuit);

            Circuit connectionCircuit = cxn.Circuit;
            double fCircuitVoltage = connectionCircuit.Voltage;
            bool bIsMetric = connectionCircuit.Project.Unit.TemperatureMetric;
            int iMaintenanceTemp = connectionCircuit.MaintenanceTemp;
            int iMaxExposure = cxn.MaxExposureTemp;
            // Relies on the connection having a max intermittent exposure value set.
            int iMaxIntermittentExposure = cxn.MaxIntermittentExposure.Value;

            // True only for an agency other than CEC_Divisions with a breaker of 40 or less. For
            // example, 30 A under another agency skips the startup-amp check below, while 30 A
            // under CEC_Divisions still needs it.
            bool bCircuitBreakerSizeDoesNotExceedFloor = connectionCircuit.Project.ElectricalStandardsAgency.EnumValue != e_ElectricalStandardsAgency.CEC_Divisions &&
                (connectionCircuit.CircuitBreakerSize <= 40);
            
            #region Select Cable Families And Cables
            #region Filter And Order Launch CFs
            TraceHelper.WriteLine(DebugMessageCategory.CABLE_AUTO_SELECTION, "Beginning auto-selection loop; Input Parameters: Voltage = {0}, Maintenance = {1}°{3}, Max Exposure = {2}°{3}.", cxn.Circuit.Voltage, iMaintenanceTemp, iMaxExposure, bIsMetric ? "C" : "F");
                
            e_CableFamily[] arr_e_AutoSelectableCableFamilies = m_dictAutoSelectableCableFamiliesOrdered.Keys.ToArray();
            // Keeps families whose ID, cast to e_CableFamily, is a key of the rank map. The
            // caller's order is kept here; ranking is applied only at the end.
            IEnumerable<CableFamily> tblLaunchCableFamiliesOrdered = tblCableFamilies.Where(cf => arr_e_AutoSelectableCableFamilies.Contains((e_CableFamily)cf.CableFamilyID));
            if (!tblLaunchCableFamiliesOrdered.Any())
            {
                eErrorNumber = e_ErrorNumber.NoAutoSelectableCableFamilies;
                return null;
            }

            // ToList evaluates the compatibility query once, so the Any call and later
            // enumerations do not call GetCompatibleCableFamilies again.
            IEnumerable<CableFamily> tblCableFamiliesCandidates = cxn.GetCompatibleCableFamilies(tblLaunchCableFamiliesOrdered).ToList().AsEnumerable();
            if (!tblCableFamiliesCandidates.Any())
            {
                eErrorNumber = e_ErrorNumber.EV_CableAutoSelectionNoCandidateFamiliesForContingents;
                return null;
            }
            #endregion

            #region Filter And Evaluate Cable Family Candidates By Temperature Criteria

            SelectedCableFamilyRequest request = new SelectedCableFamilyRequest()
            {
                ConnectionCircuit = connectionCircuit,
                CableFamilyCandidates = tblCableFamiliesCandidates,
                MaintenanceTemp = iMaintenanceTemp,
                MaxExposureTemp = iMaxExposure,
                MaxIntermittentTemp = iMaxIntermittentExposure
            };

            // Each family that fails a temperature check adds exactly one error. When nothing
            // passes, the non-empty candidate set guarantees at least one error, so the first
            // failing family's reason is the one reported.
            SelectedCableFamilyResult selectedResult = GetCableFamiliesByTemperatureCriteria(request);
            if (!selectedResult.CableFamilies.Any())
            {
                eErrorNumber = selectedResult.Errors.FirstOrDefault();
                return null;
            }
            tblCableFamiliesCandidates = selectedResult.CableFamilies;

            #endregion

            #region Filter And Evaluate Cable Family Candidates By VAC Criteria

            // A family stays if at least one cable fits: MinVAC is absent or strictly below the
            // voltage, and MaxVAC is at or above it. At 240 V, a 100–277 cable passes, but a cable
            // with MinVAC 240 fails.
            tblCableFamiliesCandidates = tblCableFamiliesCandidates.Where(cf =>
                cf.Cables.Any(c =>
                    (!c.MinVAC.HasValue || c.MinVAC < fCircuitVoltage) && c.MaxVAC >= fCircuitVoltage)); 
            if (!tblCableFamiliesCandidates.Any())
            {
                eErrorNumber = e_ErrorNumber.NoAutoSelectableCableFamilyForVoltage;
                return null;
            }

            #endregion

            #region Filter And Evaluate Cable Family Candidates By Pipe Metallicity

            // All returns true when there are no segments, so an empty segment list skips this
            // filter.
            bool bAllSegmentPipesAreMetallic = cxn.Segments.All(s => s.PipeType.IsMetallic);
            if (!bAllSegmentPipesAreMetallic) //Remove all non-metallic-compatible families.
            {
                tblCableFamiliesCandidates = tblCableFamiliesCandidates.Where(cf => cf.IsValidForNonMetallicPipe);
                if (!tblCableFamiliesCandidates.Any())
                {
                    eErrorNumber = e_ErrorNumber.NoAutoSelectableCableFamilyForPlasticPipe;
                    return null;
                }
            }

            #endregion

            #region Filter And Evaluate Cable Family Candidates By Circuit Breaker Size

            // VPL is dropped whenever another family remains, so VPL survives only when it is the
            // sole candidate.
            IEnumerable<CableFamily> tblCandidateCablesExcludingVPLs = tblCableFamiliesCandidates.Where(cf => cf.EnumValue != e_CableFamily.VPL);
            if (tblCandidateCablesExcludingVPLs.Any())
                tblCableFamiliesCandidates = tblCandidateCablesExcludingVPLs;

            tblCableFamiliesCandidates = tblCableFamiliesCandidates.Where(cf =>
            {
                if (bCircuitBreakerSizeDoesNotExceedFloor)
                    return true;

                // Otherwise at least one cable must have startup amps at or above the breaker
                // size. For example, a 50 A breaker drops a family whose highest startup amps is
                // 48.
                return (cf.Cables.Max(c => c.StartupAmps) >= connectionCircuit.CircuitBreakerSize);
            });

            if (!tblCableFamiliesCandidates.Any())
            {
                eErrorNumber = e_ErrorNumber.NoAutoSelectableCableFamilyForCircuitBreakerSize;
                return null;
            }

            #endregion

            #region Filter And Evaluate Cable Family Candidates Heat-Tracing Interlock Criteria

            // Only the family with ID 7 is checked against the installation method; all others
            // pass unchanged.
            tblCableFamiliesCandidates = tblCableFamiliesCandidates.Where(cf =>
            {
                if (cf.CableFamilyID != 7)
                    return true;

                return !cxn.InstallationMethod.IsAluminumTape; //HTI Cables cannot be covered by metalized tape.
            }); //Filter Out HTIExp Cables if Selected Connection IM is Metalized Tape.

            if (!tblCableFamiliesCandidates.Any())
            {
                eErrorNumber = e_ErrorNumber.NoAutoSelectableCableFamilyForAluminumTape;
                return null;
            }

            #endregion

            eErrorNumber = e_ErrorNumber.Success;

            // The indexer requires cf.EnumValue to be a key of the rank map, which holds when it
            // matches the ID cast used by the first filter. For example, HSX and HTSX come out as
            // HTSX (0), then HSX (2).
            IOrderedEnumerable<CableFamily> compatibleCables = tblCableFamiliesCandidates.OrderBy(cf => m_dictAutoSelectableCableFamiliesOrdered[cf.EnumValue]);
            // string.Join enumerates compatibleCables, so the deferred filters run once here for
            // the trace and again when the caller enumerates.
            TraceHelper.WriteLine(DebugMessageCategory.CABLE_AUTO_SELECTION, "Beginning auto-selection loop; Candidates: {0}.", string.Join(", ", compatibleCables.Select(cf => cf.EnumValue.ToString())));

            return compatibleCables;

            #endregion
        }
        #endregion

        #region Temperature Criteria
        /// <summary>
        /// For each candidate, reads the family's limits: HTSX through its control state, the
        /// others through three getters. It then checks maintenance, max exposure and intermittent
        /// exposure in that order. The first failure records one error and skips the family; a pass
        /// adds it. The result can hold both passing families and errors.
        /// </summary>
        public SelectedCableFamilyResult GetCableFamiliesByTemperatureCriteria(SelectedCableFamilyRequest request)
        {
            Circuit connectionCircuit = request.ConnectionCircuit;
            double fCircuitVoltage = connectionCircuit.Voltage;

            SelectedCableFamilyResult selectedResult = new SelectedCableFamilyResult();
            // Takes references to the result's own lists, so additions land directly in the
            // returned object.
            List<CableFamily> candidateFamilies = selectedResult.CableFamilies;
            List<e_ErrorNumber> candidateErrors = selectedResult.Errors;

            IEnumerable<CableFamily> cableFamilyCandidates = request.CableFamilyCandidates;
            int iMaintenanceTemp = request.MaintenanceTemp;
            int iMaxExposureTemp = request.MaxExposureTemp;
            int iMaxIntermittentTemp = request.MaxIntermittentTemp;

            double fCircuitMaxTemp;
            int iCircuitMaxExposure;
            int? iCircuitMaxIntermittentExposure;

            bool bPassedTemperatureCheck = false;
            foreach (CableFamily cf in cableFamilyCandidates)
            {
                bPassedTemperatureCheck = false;
                if (cf.IsHTSX)
                {
                    ITemperatureControlState htsxState = cf.GetHTSXState(connectionCircuit, fCircuitVoltage);
                    fCircuitMaxTemp = htsxState.MaintenanceTemp;
                    iCircuitMaxExposure = htsxState.MaxExposureTemp;
                    iCircuitMaxIntermittentExposure = htsxState.MaxIntermittentExposureTemp;
                }
                else
                {
                    fCircuitMaxTemp = cf.GetMaxMaintainTemp(connectionCircuit, fCircuitVoltage);
                    iCircuitMaxExposure = cf.GetMaxExposureTemp(connectionCircuit, fCircuitVoltage);
                    iCircuitMaxIntermittentExposure = cf.GetMaxIntermittentTemp(connectionCircuit);
                }

                // Compares the int requirement against the double limit, so maintenance 65 passes
                // a family maximum of 65.0.
                bPassedTemperatureCheck = iMaintenanceTemp <= fCircuitMaxTemp;
                if (!bPassedTemperatureCheck)
                {
                    candidateErrors.Add(e_ErrorNumber.NoAutoSelectableCableFamilyForMaintenanceTemperature);
                    continue;
                }

                bPassedTemperatureCheck = bPassedTemperatureCheck && (iMaxExposureTemp <= iCircuitMaxExposure);
                if (!bPassedTemperatureCheck)
                {
                    candidateErrors.Add(e_ErrorNumber.NoAutoSelectableCableFamilyForMaxExposureTemperature);
                    continue;
                }

                // Without an intermittent limit, the intermittent requirement is held to the
                // continuous exposure maximum. With intermittent 200 against exposure 185, the
                // family fails, and it reports the same error code as the exposure check.
                if (!iCircuitMaxIntermittentExposure.HasValue) //Cable Family Provides No Maximum Intermittent Exposure Criteria.
                {

                    bPassedTemperatureCheck = bPassedTemperatureCheck && (iMaxIntermittentTemp <= iCircuitMaxExposure);
                } else
                {
                    bPassedTemperatureCheck = bPassedTemperatureCheck && (iMaxIntermittentTemp <= iCircuitMaxIntermittentExposure);
                }

                if (bPassedTemperatureCheck)
                    candidateFamilies.Add(cf);
                else
                    candidateErrors.Add(e_ErrorNumber.NoAutoSelectableCableFamilyForMaxExposureTemperature);
            }

            return selectedResult;
        }

        /// <summary>
        /// Carries the inputs for the temperature filter. ConnectionCircuit must be set, because
        /// its Voltage is read first.
        /// </summary>
        public class SelectedCableFamilyRequest
        {
            public int MaintenanceTemp
            {
                get;
                set;
            }

            public int MaxExposureTemp
            {
                get;
                set;
            }

            public int MaxIntermittentTemp
            {
                get;
                set;
            }

            public IEnumerable<CableFamily> CableFamilyCandidates
            {
                get;
                set;
            }

            public Circuit ConnectionCircuit
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Both lists start empty. GetCableFamiliesByTemperatureCriteria fills them through
        /// references it takes at the start.
        /// </summary>
        public class SelectedCableFamilyResult
        {
            public List<CableFamily> CableFamilies
            {
                get;
                set;
            } = new List<CableFamily>();


            public List<e_ErrorNumber> Errors
            {
                get;
                set;
            } = new List<e_ErrorNumber>();
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Gets the family's cables for the circuit voltage. In Division 1 circuits it removes two
        /// BZ cables from HSX and FP_BARE. It throws when no cable remains and checks the ordering.
        /// Gaps in the numbering only produce a traced warning.
        /// </summary>
        public static IOrderedEnumerable<Cable> GetAvailableCables(CableFamily cfSelected, Circuit circuit)
        {
            double fCircuitVoltage = circuit.Voltage;

            IOrderedEnumerable<Cable> availableCables = cfSelected.GetCablesForHeaterVoltage(fCircuitVoltage); //Process Cables
            if (circuit.IsDivision1 && (cfSelected.EnumValue == e_CableFamily.HSX))
                availableCables = availableCables.Where(c => ((c.CableID != (int) e_Cable_HSX.HSX_BZ1) && (c.CableID != (int) e_Cable_HSX.HSX_BZ2))).OrderBy(c => c.CableNumber);
            if (circuit.IsDivision1 && (cfSelected.EnumValue == e_CableFamily.FP_BARE))
                availableCables = availableCables.Where(c => ((c.CableID != (int) e_Cable_FP.FP_BZ1) && (c.CableID != (int) e_Cable_FP.FP_BZ2))).OrderBy(c => c.CableNumber);

            if (!availableCables.Any())
                throw new GalviniaBaseException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_NoParallelCablesForVoltageFORMAT, fCircuitVoltage, cfSelected.CableFamilyName));

            int iStartNumber = availableCables.Min(c => c.CableNumber);
            int iEndNumber = availableCables.Max(c => c.CableNumber);
            // Checks that the first and last cables carry the minimum and maximum numbers. The
            // order 4, 5, 6 passes, while 5, 4, 6 throws because the first is not the minimum.
            if ((iStartNumber != availableCables.First().CableNumber) || (iEndNumber != availableCables.Last().CableNumber))
                throw new InvalidOperationException("GetAvailableCables: Cables were not correctly sorted by CableNumber.");

            // Collects every cable in the family numbered within the available range, whatever
            // voltage it supports.
            IOrderedEnumerable<Cable> selectedCablesForVoltage = cfSelected.Cables.Where(c => ((c.CableNumber >= iStartNumber) && (c.CableNumber <= iEndNumber))).OrderBy(c => c.CableNumber);

            // A mismatch means some cable in the range lacks voltage support or was removed for
            // Division 1. For example, available 2, 3, 5 against family 2, 3, 4, 5 traces a
            // warning, and the list is still returned.
            if (!availableCables.SequenceEqual(selectedCablesForVoltage))
                TraceHelper.WriteLine(DebugMessageCategory.HEATER_VOLTAGE, string.Format(CultureInfo.CurrentCulture, "WARNING: Not all cables numbered [{0},{1}] in cable family {2} support voltage {3}!", iStartNumber, iEndNumber, cfSelected.CableFamilyName, fCircuitVoltage));

            return availableCables;
        }
        #endregion
    }
    #endregion
}
