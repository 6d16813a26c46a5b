/*
 * Finds the parallel termination kit a design connection needs. The constructor condenses the
 * connection into base criteria: peak pipe temperature, terminator eligibility and peak current.
 * GetValidTerminationKit then chooses a lookup by kit type. For ET kits it also applies a
 * cable-family temperature limit and checks the project's available spares, and it traces the
 * outcome. Both lookups are virtual and end in SingleOrDefault, so two equal matches throw rather
 * than one being picked.
 */
#region Using Directives

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System;
using System.Diagnostics;
using System.Linq;

#endregion Using Directives

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public class TerminationKitCriteria : ACatalogPartCriteria
    {
        public ProjectConfiguration ProjectConfiguration { get; set; }
        public bool IsParallelConfiguration { get; set; }

        /// <summary>
        /// Temperature and current are maxima, rounded up: pipe temperatures 148.2 and 150.4 give
        /// 151, and currents 3.2 and 2.7 give 4. A heater set without CurrentTOW counts its
        /// MaximumCurrent instead. The terminator flag needs every segment to allow it. Max throws
        /// if the connection has no segments or no heater sets.
        /// </summary>
        public TerminationKitCriteria(DesignConnection designConnection) :
            base(designConnection.Connection, designConnection.SelectedCableFamily,
            (int)Math.Ceiling(designConnection.Connection.Segments.Max(s => s.DesignSegment.MaxPipeTemp)),
            designConnection.Connection.Segments.All(s => s.DesignSegment.CanUsePowerOutputLimitedTerminator.IsTrue()),
            (int)Math.Ceiling(designConnection.DesignHeaterSets.Max(dhs => dhs.CurrentTOW ?? dhs.MaximumCurrent)))
        {
            ProjectConfiguration = designConnection.Connection.Circuit.Project.ProjectConfiguration;
            IsParallelConfiguration = designConnection.Connection.IsParallelHeater;
        }

        /// <summary>
        /// Returns null when no kit qualifies. A kit type other than the three parallel kinds
        /// throws ArgumentOutOfRangeException. bTraceOutput affects only the trace line.
        /// </summary>
        public virtual CatalogPart GetValidTerminationKit(IReferenceDataStore referenceDataStore,
                                                          e_CatalogPartType eCatalogPartType, bool bTraceOutput)
        {
            CatalogPart cpValidTerminationKit;
            string sTerminationKit = string.Empty;
            e_CompatibilityType eCompatibilityType = 0;
            switch (eCatalogPartType)
            {
                case e_CatalogPartType.TerminationKit_Parallel_PETK:
                    {
                        eCompatibilityType = e_CompatibilityType.EndSealKitCompatibility;
                        sTerminationKit = "PETK";
                        cpValidTerminationKit = GetMatchingTerminationKit(referenceDataStore, eCompatibilityType);
                    }
                    break;
                case e_CatalogPartType.TerminationKit_Parallel_ET:
                    {
                        eCompatibilityType = e_CompatibilityType.ElectricalTerminationKitCompatibility;
                        sTerminationKit = "ET";
                        cpValidTerminationKit = GetMatchingTerminationKit(referenceDataStore, eCompatibilityType);
                        // Per-family temperature limit in Celsius; a family without a case yields
                        // null and skips the check below.
                        var nMinPipeTemperature = ((e_CableFamily)CableFamilyID) switch
                        {
                            // Explosion proof termination kit for all parallel lines (XPCC2, XPSR2, XPMR2, and XPLR2) should have min pipe temp of 230ºC
                            e_CableFamily.XPCC2 => 230,
                            // BT (Parallel Series Point Heat) line has a mix of findings across projects ranged from 220º to 240ºC.
                            // As a common denominator, use 240ºC as the min pipe temp.
                            e_CableFamily.XPBTSPH => 240,
                            // Line 1 for AT and BT have the same characteristics: Quad Conductor, Jacket Insulation Type = TFE
                            // thus have maximum exposure temperatuer of 220ºC
                            e_CableFamily.XPAT or e_CableFamily.XPBT => 220,
                            // Line 2 of AT has Quad Conductor, Jacket Insulation Type = PFA from AT will have maximum exposure temperatuer of 240ºC
                            // AT and BT share the same kit according to business, thus line 1 kit will be applicable for line 2
                            e_CableFamily.XPAT2 or e_CableFamily.XPBT2 => 240,
                            _ => (int?)null
                        };

                        if (nMinPipeTemperature != null)
                        {
                            // Converted when the criteria are not metric, so both sides of the
                            // comparison use the same scale.
                            int nPipeTemperature = this.IsMetricTemp ? nMinPipeTemperature.Value : nMinPipeTemperature.Value.ConvertToImperial(e_TemperatureUnits.Celsius);
                            // Rejects the kit when even the lower design temperature exceeds the
                            // limit. For XPAT (220), pipe 230 and exposure 250 give 230 > 220, so
                            // there is no kit; pipe 210 would keep it.
                            if (Math.Min(this.MaxPipeTemp, this.MaxExposureTemp) > nPipeTemperature)
                            {
                                cpValidTerminationKit = null;
                            }
                        }
                    }
                    break;
                case e_CatalogPartType.TerminationKit_Parallel_SCTK:
                    {
                        // No compatibility table is consulted here; the part is chosen by type
                        // alone.
                        sTerminationKit = "SCTK";
                        cpValidTerminationKit = GetMatchingSpliceTerminationKit(referenceDataStore);
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(eCatalogPartType), eCatalogPartType,
                        @"Must specify a parallel termination kit enumeration value.");
            }

            var vAvailableSpares = ProjectConfiguration.GetAvailableComponents(IsParallelConfiguration, e_ComponentFieldType.CatalogPart); // Always include Kits for Spares listing
            // True only when the spares list is non-empty, every entry has a catalog part and none
            // of them is the kit. An empty list, or any entry without a catalog part, leaves the
            // kit untouched.
            if (cpValidTerminationKit != null && vAvailableSpares.Any() && vAvailableSpares.All(sc => sc.SelectableCatalogPart.CatalogPart != null && !cpValidTerminationKit.CatalogPartID.Equals(sc.SelectableCatalogPart.CatalogPart.ID)))
            {
               // Only ET kits are dropped for being absent from the spares; PETK and SCTK kits are
               // kept.
               cpValidTerminationKit = (eCatalogPartType == e_CatalogPartType.TerminationKit_Parallel_ET) ? null : cpValidTerminationKit;
            }
            TraceHelper.WriteLineIf(bTraceOutput, DebugMessageCategory.BillOfMaterials, "{0} Kit: {1}", sTerminationKit, cpValidTerminationKit != null ? cpValidTerminationKit.CatalogNumber : "*** NO MATCHING KITS");
            return cpValidTerminationKit;
        }

        /// <summary>
        /// Takes the part without a parent among those that pass the base criteria and have type
        /// SCTK. It returns null for none and throws if several such parts match.
        /// </summary>
        protected virtual CatalogPart GetMatchingSpliceTerminationKit(IReferenceDataStore referenceDataStore)
        {
            return referenceDataStore.CatalogParts.Where(
                CatalogPartCriteriaPredicate).Where(
                cp => cp.CatalogPartType.ID == (int)e_CatalogPartType.TerminationKit_Parallel_SCTK).SingleOrDefault(
                cp => cp.ParentCatalogPartID == null);
        }

        protected virtual CatalogPart GetMatchingTerminationKit(IReferenceDataStore referenceDataStore,
                                                                e_CompatibilityType eCompatibilityType)
        {
            // Static Equals treats two null division/zone sets as equal, so null matches null.
            var compatibilityMatches = referenceDataStore.Compatibilities.Where(c =>
                                        c.CompatibilityTypeID == (int)eCompatibilityType &&
                                        c.CableFamilyID == CableFamilyID &&
                                        c.ElectricalStandardsAgencyID == ElectricalStandardsAgencyID &&
                                        Equals(c.ElectricalStandardsDivisionOrZoneSetID, ElectricalStandardsDivisionOrZoneSetID));

            var terminationKits = referenceDataStore.CatalogParts.Where(CatalogPartCriteriaPredicate);

            // Joins on CompatibilityEntryID and keeps default rows only. A second default match
            // throws; none returns null.
            return compatibilityMatches.Join(terminationKits, c => c.CompatibilityEntryID,
                                                   cp => cp.CompatibilityEntryID, (c, cp) => new { c, cp })
                                         .Where(x => x.c.IsDefault)
                                         .Select(x => x.cp).SingleOrDefault();
        }
    }
}
