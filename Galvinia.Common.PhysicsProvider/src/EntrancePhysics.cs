/*
 * Base class for connection-level physics calculations, typed by the kind of connection output
 * design it fills; subclasses implement ProcessConnection. The constructor stores the design and
 * its connection's circuit for subclasses to share. Static helpers check a finished design:
 * circuit currents against each cable's limits, and a segment's pipe and tape temperatures against
 * their limits. The helpers record problems as error codes on the design or calculations object
 * instead of throwing. The one exception is an unsupported aluminum tape option, which throws.
 */
using System;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Units = Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Logic which perform physics calculations
    /// </summary>
    /// <typeparam name="TConnectionOutputDesign"> </typeparam>
    internal abstract class EntrancePhysics<TConnectionOutputDesign> where TConnectionOutputDesign : ConnectionOutputDesign
    {
        #region Interface

        /// <summary>
        /// This routine will perform 95% of the engineering calculations to 
        /// determine the type of heat cable that will be required to protect 
        /// the system from freezing
        /// </summary>
        /// <param name="oConnection"> equipment-to-pipe cxn</param>
        /// <param name="oCableFamily"> </param> 
        internal abstract void ProcessConnection(Connection oConnection, CableFamily oCableFamily);
        #endregion // Interface

        #region Protected
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        protected TConnectionOutputDesign m_cxnOutputDesign { get; private set; }
        protected const int NUMBER_OF_POWER_POINTS = 1;
        protected const double OPERATING_CURRENT_BREAKER_SIZE_PERCENTAGE = .8;
        protected Circuit m_oCircuit { get; private set; }
        #endregion // Protected

        /// <summary>
        /// Reads the circuit from the design's connection, so the design must already have a
        /// Connection when the object is built.
        /// </summary>
        protected EntrancePhysics(TConnectionOutputDesign cxnOutputDesign)
        {
            m_cxnOutputDesign = cxnOutputDesign;
            m_oCircuit = cxnOutputDesign.Connection.Circuit;
        }
        
        /// <summary>
        /// Check the calculation results. 
        /// Make sure appropriate maximum cable current is used. 
        /// </summary>
        /// <param name="oConnectionOutputDesign"></param>
        /// <param name="dTestCircuitMaximumCurrent"></param>
        /// <param name="dTestCircuitOperatingCurrent"></param>
        /// <returns></returns>
        internal static bool CheckCableCurrentLimits(ConnectionOutputDesign oConnectionOutputDesign, double dTestCircuitMaximumCurrent, double dTestCircuitOperatingCurrent)
        {
            // Cables used by several segments are collapsed, so each distinct cable is checked
            // once.
            foreach (var cable in oConnectionOutputDesign.SegmentOutputDesigns.Select(sod => sod.Value.Calculations.Cable).Distinct())
            {
                // Segments without a selected cable are skipped.
                if (cable != null)
                {
                    // A null limit means no startup check. The startup limit is tested before the
                    // operating limit. On the first breach the error code is set and false is
                    // returned without checking further cables. For example, a maximum current of
                    // 25 against StartupAmps 20 fails here.
                    if (cable.StartupAmps != null && dTestCircuitMaximumCurrent > cable.StartupAmps)
                    {
                        TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "Error: Circuit's maximum current ({0}) exceeds the limit ({1}) for {2}.", dTestCircuitMaximumCurrent, cable.StartupAmps, cable.CatalogNumber));
                        oConnectionOutputDesign.ErrorCode = e_ErrorNumber.eErrCircuitCurrentLimitExceeds;
                        return false;
                    }

                    // The operating-current check applies only when OperatingAmps is set.
                    if (cable.OperatingAmps != null && dTestCircuitOperatingCurrent > cable.OperatingAmps)
                    {
                        TracePhysicsHelper.TraceInvariant(string.Format(CultureInfo.InvariantCulture, "Error: Circuit's operating current ({0}) exceeds the limit ({1}) for {2}.", dTestCircuitOperatingCurrent, cable.OperatingAmps, cable.CatalogNumber));
                        oConnectionOutputDesign.ErrorCode = e_ErrorNumber.eErrCircuitOperatingCurrentLimitExceeds;
                        return false;
                    }
                }
            }
            // Also reached when there are no segments or no cables, so an empty design passes.
            return true;
        }

        /// <summary>
        /// Check that the operating pipe temperature does not exceed the maximum temperature of the pipe type
        /// </summary>
        /// <param name="oCalcs"></param>
        protected static void ValidatePipeTemperatureLimits(Calculations oCalcs)
        {
            Segment seg = oCalcs.Segment;
            string szSegmentName = seg.SegmentName;
            Circuit circuit = seg.Connection.Circuit;
            // The unit symbol comes from the segment's temperature unit system and is used only in
            // the error message.
            string szStandardUnits = Units.UnitUtilities.GetUnitSymbol(UnitType.Temperature, seg.Unit.GetUnitSystem(ProjectPreferenceCategory.Temperature));
            int nMaxPipeTemp = seg.PipeType.MaxTemp;
            bool bTempTypeMetric = circuit.Project.Unit.TemperatureMetric;

            // A missing operating pipe temperature counts as 0, which keeps the comparison below
            // from flagging it.
            double dOperatingPipeTempHigh = oCalcs.OperatingPipeTempHigh ?? 0;
            double? dOperatingCableTempHigh = oCalcs.OperatingCableTempHigh;

            double dMaxPipeTemp = oCalcs.MaxPipeTemp;

            // The comparison uses the pipe type's integer MaxTemp.
            if (dOperatingPipeTempHigh > nMaxPipeTemp)
            {
                // The excess is rounded to one decimal for the message. For example, 212.46
                // against a MaxTemp of 200 gives "12.5".
                string szTemperature = Math.Round(dOperatingPipeTempHigh - nMaxPipeTemp, 1).ToString();

                oCalcs.SetFormattedError(e_ErrorNumber.eErrExceededPipeTempMaxExposureInput, szSegmentName, szTemperature, szStandardUnits);
            }
        }

        /// <summary>
        /// Check the tape against the calulated temperatures.
        /// </summary>
        /// <param name="referenceDataStore"></param>
        /// <param name="oCalcs"></param>
        protected static void ValidateTapeTemperatureLimits(IReferenceDataStore referenceDataStore, Calculations oCalcs)
        {
            Segment seg = oCalcs.Segment;
            Circuit circuit = seg.Connection.Circuit;

            e_InstallationMethod tci = seg.Connection.InstallationMethod.EnumValue;

            // Only do this for specific installation methods
            if (!tci.ValueIn(e_InstallationMethod.eLionSTa, e_InstallationMethod.ePopping)) return;

            // Specified, but not a specific tape. Grab the known tape
            e_CatalogPart eTapeType;
            var installMethod = seg.Connection.InstallationMethod;
            // Aluminum tape maps the project's tape option to a catalog part. The L/H select and
            // H-only variants of each rating share one part.
            if (installMethod.IsAluminumTape)
            {
                switch (circuit.Project.AluminumTape.EnumValue)
                {
                    case e_AluminumTape.AL20L_AL20H_ProgramSelect:
                    case e_AluminumTape.AL20H_Only:
                        eTapeType = e_CatalogPart.eGalviniaPlus;
                        break;
                    case e_AluminumTape.AL30H_Only:
                    case e_AluminumTape.AL30L_AL30H_ProgramSelect:
                        eTapeType = e_CatalogPart.eBrandPro;
                        break;
                    default:
                        // An option not listed above throws instead of recording an error.
                        throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, ExternalMessages.EX_AluminumTapeOptionNotSupported, circuit.Project.AluminumTape.EnumValue));
                }
            }
            else if (seg.Connection.CableFamily != null && !seg.Connection.CableFamily.IsMIQ)
            {
                // Non-MIQ cable families are checked against fiberglass tape. Without a cable
                // family, or with an MIQ family, nothing is checked.
                eTapeType = e_CatalogPart.eFiberglassTape;
            }
            else
            {
                return;
            }

            // Grab part for max temps
            var pTape = DataStoreFactory.DefaultReferenceDataStore.CatalogParts.Get((int)eTapeType);
            
            // Validate tape limits as declared by the part
            if (!seg.IsTapeValid(oCalcs.OperatingCableTemp, oCalcs.OperatingCableTempHigh, pTape))
            {
                // Returning here skips the hazardous aluminum check, so at most one error is
                // recorded.
                oCalcs.ErrorNumber = e_ErrorNumber.OperatingCableTemperatureExceedsTapeLimit;
                return;
            }

            // Additional check for aluminum tape in hazardous circumstances
            if (seg.Connection.InstallationMethod.IsAluminumTape)
            {
                // The limit is taken in the same unit system as the project's temperature setting.
                // The part is expected to carry both values.
                int nValue = circuit.Project.Unit.TemperatureMetric ?
                    pTape.MaxPipeExposureTempC.Value : pTape.MaxPipeExposureTempF.Value;

                // The error is set only when the circuit is hazardous and the maximum cable
                // temperature is strictly above the tape's maximum exposure temperature.
                if (oCalcs.MaxCableTemp > nValue && circuit.IsHazardous)
                {
                    oCalcs.ErrorNumber = e_ErrorNumber.MaximumCableTemperatureExceedsTapeLimit;
                }
            }
        }
    }
}
