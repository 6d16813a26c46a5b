/*
 * Runs a thermal design calculation for a circuit and collects every result, error and trace line
 * in one CalculationsOutputDesign. ProcessDesign is the entry point; Design checks the input first
 * and then calls it. ProcessDesign stores the circuit and a new output object in two fields that
 * the helper methods share, rejects unsupported analysis types, then runs temperature maintenance,
 * heat-up and cool-down in that order. Heat-up and cool-down are skipped once an error has been
 * recorded. ProcessConnectionDesign designs one connection. For a parallel heater whose cable
 * family is not user-chosen, it tries each candidate family and keeps the design with the fewest
 * passes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Configuration.AssemblyAttributes;

namespace Galvinia.Common.PhysicsProvider
{
    public partial class EntrancePhysicsProvider : IPhysics
    {
        const int NON_SENSOR_SEGMENT_MINIMUM_MAINTENANCE_TEMPERATURE_TOLERANCE_IMPERIAL = 5;

        //
        // Properties -----------------------------------------------------------------------------
        //

        Circuit m_oCircuit { get; set; }
        /// <summary>
        /// These two fields are replaced at the start of every ProcessDesign call and read by all
        /// the helper methods, so one instance runs one design at a time, and the results of the
        /// previous run are lost when a new one starts.
        /// </summary>
        CalculationsOutputDesign m_oCalculationsOutput;

        //
        // Constructors ---------------------------------------------------------------------------
        //

        public EntrancePhysicsProvider()
        {
        }

        /// <summary>
        /// The parameterless constructor leaves ReferenceDataStore null. Cable family
        /// auto-selection in ProcessConnectionDesign reads ReferenceDataStore.CableFamilies, so the
        /// store must be set here or through the property before that path runs.
        /// </summary>
        public EntrancePhysicsProvider(IReferenceDataStore referenceDataStore)
        {
            ReferenceDataStore = referenceDataStore;
        }

        // 
        // Properties -----------------------------------------------------------------------------
        //

        #region IPhysics

        public IReferenceDataStore ReferenceDataStore { get; set; }

        /// <summary>
        /// Null until ProcessDesign has run at least once; afterwards it returns the output of the
        /// most recent run, including a failed one.
        /// </summary>
        public CalculationsOutputDesign OutputDesign
        {
            get { return m_oCalculationsOutput; }
        }

        /// <summary>
        /// Virtual, so a derived provider can report a different provider type while reusing this
        /// design logic.
        /// </summary>
        public virtual e_PhysicsProviderType PhysicsProviderType
        {
            get { return e_PhysicsProviderType.Computrace60; }
        }

        public void PreloadData()
        {
            // This provider does not need to pre-load any data. Nothing to do here.
        }

        /// <summary>
        /// Always returns the output object, even on failure. Exceptions are caught and turned into
        /// ErrorInfo, ErrorCode and an Error DesignStatus, so callers must check DesignStatus
        /// rather than expect a throw.
        /// </summary>
        public CalculationsOutputDesign ProcessDesign(Circuit circuit)
        {
            m_oCircuit = circuit;

            m_oCalculationsOutput = new CalculationsOutputDesign(this, m_oCircuit);

            // The listener writes into the new output's TraceOutput, so it must be created after
            // m_oCalculationsOutput. The using block disposes it only after the finally block has
            // detached it.
            using (var myStringBuilderTraceListener = new PhysicsStringBuilderTraceListener(m_oCalculationsOutput.TraceOutput))
            {
                // ReSharper disable RedundantAssignment
                var oldListener = Trace.Listeners["Default"];
                // ReSharper restore RedundantAssignment

                try
                {
                    //Remove the system defualt trace listener
                    if (ApplicationConstants.Circuit_DesignCalculationsOutput_Enabled)
                    {
                        // When output capture is enabled, trace lines from the calculation are
                        // added to the design output, and any existing listeners keep receiving
                        // them too.
                        Trace.Listeners.Add(myStringBuilderTraceListener);
                    } // End If
                    else if (oldListener != null)
                    {
                        // When capture is disabled, the Default listener is detached for the whole
                        // run and put back in the finally block.
                        Trace.Listeners.Remove(oldListener);
                    } // End Else If

                    // Only these four analysis types get through. Any other value throws a
                    // GalviniaBaseException, which the first catch turns into a GeneralDesignError
                    // status.
                    switch (m_oCircuit.AnalysisType.EnumValue)
                    {
                        case e_AnalysisType.TemperatureMaintenance:
                        case e_AnalysisType.HeatUp:
                        case e_AnalysisType.HeatUpThenMaintainAndCoolDown:
                        case e_AnalysisType.CoolDown:
                            //continue through, these are the ones we support
                            break;
                        default:
                            //Something went wrong... we don't support the analysis type they have sent.
                            throw new GalviniaBaseException(string.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.ExternalMessages.EX_AnalysisTypeNotSupported, m_oCircuit.AnalysisType.EnumValue.GetLocalizedDescription()));
                    }
                    // Temperature maintenance must run first. ProcessHeatUp and ProcessCoolDown
                    // each do nothing if it has already recorded an error, and they work on the
                    // connection outputs it leaves in m_oCalculationsOutput.
                    ProcessTemperatureMaintenanceDesign();
                    ProcessHeatUp();
                    ProcessCoolDown();

                    // Error outranks Warning, which outranks Valid. An output with both flags set
                    // is reported as Error.
                    if (m_oCalculationsOutput.ErrorOccurred)
                    {
                        m_oCalculationsOutput.DesignStatus = e_CircuitDesignStatus.Error;
                    } // End If
                    else if (m_oCalculationsOutput.WarningOccurred)
                    {
                        m_oCalculationsOutput.DesignStatus = e_CircuitDesignStatus.Warning;
                    } // End Else If
                    else
                    {
                        m_oCalculationsOutput.DesignStatus = e_CircuitDesignStatus.Valid;
                    } // End Else
                } // End Try
                catch (GalviniaBaseException ex)
                {
                    // The project's own exception is kept as-is with the UndefinedError code. It
                    // is caught before the general handler, so it never gets wrapped.
                    m_oCalculationsOutput.ErrorInfo = ex;
                    m_oCalculationsOutput.ErrorCode = e_ErrorNumber.UndefinedError;
                    m_oCalculationsOutput.DesignStatus = e_CircuitDesignStatus.Error;
                    Logging.LogException(ex);
                    TracePhysicsHelper.TraceInvariant("Exception: " + ex);
                } // End Catch
                catch (Exception ex)
                {
                    // Any other exception is wrapped, so ErrorInfo holds a GalviniaBaseException
                    // on both catch paths, and UnexpectedExceptionInCalculationsLibrary tells the
                    // two cases apart.
                    var wrappedException = new GalviniaBaseException(Resources.ExternalMessages.EX_UnexpectedErrorHasOccurred, ex);
                    m_oCalculationsOutput.ErrorInfo = wrappedException;
                    m_oCalculationsOutput.ErrorCode = e_ErrorNumber.UnexpectedExceptionInCalculationsLibrary;
                    m_oCalculationsOutput.DesignStatus = e_CircuitDesignStatus.Error;
                    Logging.LogException(wrappedException);
                    TracePhysicsHelper.TraceInvariant("Exception: " + ex);
                } // End Catch
                finally
                {
                    // Restore removed trace listener
                    if (ApplicationConstants.Circuit_DesignCalculationsOutput_Enabled)
                    {
                        // Undoes whichever listener change was made in the try block, so the
                        // global Trace.Listeners collection is back to its earlier state after
                        // every run, whether it succeeded or failed.
                        Trace.Listeners.Remove(myStringBuilderTraceListener);
                    }
                    else if (oldListener != null)
                    {
                        Trace.Listeners.Add(oldListener);
                    }
                }
            }

            return m_oCalculationsOutput;
        }

        public Action<ConnectionOutputDesign> PostDesignCallback { get; set; }

        /// <summary>
        /// Checks the input shape, then delegates to ProcessDesign.
        /// </summary>
        public ICircuitOutputDesign Design(Circuit oCircuit)
        {
            if (oCircuit == null)
            {
                throw new ArgumentNullException("oCircuit");
            }
            // Only the first connection is checked for segments. For example, a circuit whose
            // first connection has segments but whose second has none still passes this check.
            if (!oCircuit.Connections.Any() || !oCircuit.Connections.First().Segments.Any())
            {
                throw new ArgumentException(Galvinia.Common.Resources.ExternalMessages.EX_AtLeastOneConnectionAndOneSegmentRequired, "oCircuit");
            }

            return ProcessDesign(oCircuit);
        }

        #endregion IPhysics

        // 
        // Functions ------------------------------------------------------------------------------
        //

        ConnectionOutputDesign ProcessConnectionDesign(Connection oConnection)
        {
            // Parallel heaters may auto-select a cable family. Series heaters and user-chosen
            // families are designed in place on the output already held for the connection.
            if(oConnection.IsParallelHeater)
            {
                if (oConnection.IsCableFamilyUserSelected == false)
                {
                    // run redesign against all possible cable families, and return the output deemed to be the most optimal
                    e_ErrorNumber error;
                    var cableFamilyProvider = new CableSelectionProvider(m_oCircuit);
                    // Returns the candidate cable families for this connection. The out error code
                    // is used only when no candidates come back.
                    var cableFamilies = cableFamilyProvider.AutoSelectCableFamily(oConnection, ReferenceDataStore.CableFamilies, out error);

                    // With no candidates, a new standalone output is built that carries the error
                    // on the connection and on each of its segments. That object is returned, not
                    // the one held in m_oCalculationsOutput.
                    if(cableFamilies == null || !cableFamilies.Any())
                    {
                        var oErrorOutput = new ParallelConnectionOutputDesign(oConnection);
                        oErrorOutput.ErrorCode = error;
                        foreach (var oSegment in oConnection.Segments)
                        {
                            var segmentOutputDesign = new SegmentOutputDesign();
                            segmentOutputDesign.Calculations = new ParcableCalculations(null);
                            segmentOutputDesign.Calculations.Segment = oSegment;
                            segmentOutputDesign.Calculations.ErrorNumber = error;
                            oErrorOutput.SegmentOutputDesigns.Add(oSegment, segmentOutputDesign);
                        }
                        return oErrorOutput;
                    }
                    var cableFamiliesList = cableFamilies.ToList();
                    // With the list of all possible cable families,
                    // select the design output with the lowest number of passes.
                    List<ParallelConnectionOutputDesign> autoDesignResults = new List<ParallelConnectionOutputDesign>();
                    // Despite its name, this list receives every attempt, successful or not (see
                    // below). This is why it can never be empty when it is used after the loop.
                    List<ParallelConnectionOutputDesign> autoDesignFailures = new List<ParallelConnectionOutputDesign>();
                    // Indents the auto-selection trace lines under the heading of this connection;
                    // Unindent after the loop restores the level.
                    Trace.Indent();
                    var attemptCounter = 0;
                    foreach (var oCableFamily in cableFamiliesList)
                    {
                        attemptCounter += 1;
                        TraceHelper.WriteLine(DebugMessageCategory.AutoDesignKeyInfo, "Auto-selection candidate #{0}: {1}", attemptCounter, oCableFamily.EnumValue);

                        // Each candidate gets its own output object and physics instance, so
                        // failed attempts leave nothing behind in the others or in
                        // m_oCalculationsOutput.
                        var oDesign = new ParallelConnectionOutputDesign(oConnection);
                        var oPhysics = new EntrancePhysicsParallel(oDesign);
                        oPhysics.ProcessConnection(oConnection, oCableFamily);

                        autoDesignFailures.Add(oDesign);

                        if (!oDesign.ErrorOccurred)
                        {
                            TraceHelper.WriteLine(DebugMessageCategory.AutoDesignKeyInfo, "{0} design successful; added as a viable candidate for selection with number of passes = {1}.", oCableFamily.EnumValue, oDesign.NumberOfPasses);

                            autoDesignResults.Add(oDesign);

                            // When configuring physics to auto-select the cable family, we don't "select" the design if it requires more passes:
                            //    the desired behavior is that we default to the 1-pass design results when possible.
                            // Therefore, we should stop evaluating other cable families.
                            //
                            // If the user chose the trace ratio, stopping early allows the physics impl to hit that trace ratio if possible.
                            // If the user did NOT choose the trace ratio, stopping early means we select the first design
                            //    that is optimized to the 1-pass environment.
                            if (oDesign.NumberOfPasses == 1 || oConnection.UserSpecifiedTraceRatio)
                            {
                                TraceHelper.WriteLineIf(oConnection.UserSpecifiedTraceRatio, DebugMessageCategory.AutoDesignKeyInfo, "{0} selected as the first valid candidate; no other candidates will be tried because the user specified the trace ratio.", oCableFamily.EnumValue);
                                TraceHelper.WriteLineIf(!oConnection.UserSpecifiedTraceRatio, DebugMessageCategory.AutoDesignKeyInfo, "{0} selected as it is the first candidate to result in the optimal pipe trace ratio of 1.", oCableFamily.EnumValue);
                                break;
                            }
                        }
                        else
                        {
                            // Output the first design error associated with the failed design
                            var firstDesignError =
                                oDesign.SegmentOutputDesigns
                                .Select(sod => new { sod, calcs = sod.Value.Calculations })
                                .Where(c => c.calcs.ErrorOccurred)
                                .OrderBy(c => c.sod.Key.SegmentDepthFromNearestPowerNode)
                                .Select(c => c.calcs.ErrorNumberDescription)
                                .FirstOrDefault()
                             ?? oDesign.ErrorCode.GetLocalizedDescription();
                            TraceHelper.WriteLine(DebugMessageCategory.AutoDesignKeyInfo, "{0} design unsuccessful; design error: {1}", oCableFamily.EnumValue, firstDesignError);
                        }
                    }
                    Trace.Unindent();

                    if (autoDesignResults.Any())
                    {
                        // We had at least one successful attempt -- select the candidate that results in 1 pass, or the minimum number of passes if none resulted in a 1-pass design,
                        // because this will provide the best results.
                        var selectedCandidate = autoDesignResults.OrderBy(cod => cod.NumberOfPasses).First();

                        TraceHelper.WriteLine(DebugMessageCategory.AutoDesignKeyInfo, "Ending cable family auto-selection loop; selected {0} as optimal successful design with number of passes = {1}.", selectedCandidate.HeaterSetSegments.GetCableFamily().EnumValue, selectedCandidate.NumberOfPasses);

                        return selectedCandidate;
                    }

                    // We had no successful attempts -- select the first failed attempt as the candidate so we can provide physically correct design error output.
                    var selectedBadCandidate = autoDesignFailures.OrderBy(cod => cod.NumberOfPasses).First();
                    TraceHelper.WriteLine(DebugMessageCategory.AutoDesignKeyInfo, "Ending cable family auto-selection loop with no successful design candidates; using first candidate {0} for design error output.", selectedBadCandidate.HeaterSetSegments.GetCableFamily().EnumValue, selectedBadCandidate.NumberOfPasses);

                    return selectedBadCandidate;
                }
                else
                {
                    TraceHelper.WriteLine(DebugMessageCategory.AutoDesignKeyInfo, "Cable family user selected: {0}", oConnection.CableFamily.EnumValue);

                    // The cast requires that the output held in m_oCalculationsOutput for a
                    // parallel connection is a ParallelConnectionOutputDesign. The physics writes
                    // its results into that object.
                    var oPhysicsParallel = new EntrancePhysicsParallel((ParallelConnectionOutputDesign)m_oCalculationsOutput[oConnection]);
                    oPhysicsParallel.ProcessConnection(oConnection, oConnection.CableFamily);
                }
            }
            else
            {
                // Likewise, a series connection's stored output must be a
                // SeriesConnectionOutputDesign, or this cast throws.
                var oPhysicsSeries = new EntrancePhysicsSeries((SeriesConnectionOutputDesign)m_oCalculationsOutput[oConnection]);
                oPhysicsSeries.ProcessConnection(oConnection, oConnection.CableFamily);
            }

            // Only the in-place branches reach this line. The auto-selected result returned above
            // is a separate object and is not placed in m_oCalculationsOutput here.
            return m_oCalculationsOutput[oConnection];
        }

        /// <summary>
        /// Runs only when no error has been recorded and the analysis type includes heat-up. Each
        /// connection's output is cast to its series or parallel type to pick the matching heat-up
        /// calculation.
        /// </summary>
        void ProcessHeatUp()
        {
            if (m_oCalculationsOutput.ErrorOccurred == false)
            {
                if (m_oCircuit.AnalysisType.IsHeatUp)
                {
                    foreach (var connectionOutputDesign in m_oCalculationsOutput.ConnectionOutputDesigns.Values)
                    {
                        if (connectionOutputDesign.Connection.IsParallelHeater)
                        {
                            var coolHeat = new CoolHeatParallel((ParallelConnectionOutputDesign)connectionOutputDesign);
                            coolHeat.ProcessHeatUp();
                        } // End If
                        else
                        {
                            var coolHeat = new CoolHeatSeries((SeriesConnectionOutputDesign)connectionOutputDesign);
                            coolHeat.ProcessHeatUp();
                        } // End Else
                    }
                } // End If
            } // End If
        }

        /// <summary>
        /// Runs only when no error has been recorded and the analysis type includes cool-down.
        /// Cool-down time is computed per segment, and each segment's Calculations object is
        /// updated with it.
        /// </summary>
        void ProcessCoolDown()
        {
            if (m_oCalculationsOutput.ErrorOccurred == false)
            {
                if (m_oCircuit.AnalysisType.IsCoolDown)
                {
                    foreach (var connectionOutputDesign in m_oCalculationsOutput.ConnectionOutputDesigns.Values)
                    {
                        foreach (var segmentOutputDesign in connectionOutputDesign.SegmentOutputDesigns.Values)
                        {
                            // The segment is read back from its own Calculations object, so every
                            // segment output must have Calculations with Segment set before
                            // cool-down runs.
                            CoolDown.CalculateCoolDownTime(segmentOutputDesign.Calculations.Segment, segmentOutputDesign.Calculations);
                        }
                    }
                } // ENd If
            } // End If
        }
    }
}
