using System;
using System.Diagnostics;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using System.Collections.Generic;
using Galvinia.Common.BizLib.BillOfMaterials;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// Provides the physics of the accessor heat cable components.
    /// </summary>
    public class PhysicsContext
    {
        /// <summary>
        /// The singleton reference to the provider.
        /// </summary>
        protected IPhysics PhysicsProvider {
            // Only the type's own code can replace the provider; Initialize does so each time it
            // runs.
            get;
            private set;
        }

        /// <summary>
        /// The reference data store for the given context.
        /// </summary>
        public IReferenceDataStore ReferenceDataStore { get; set; }

        /// <summary>
        /// The project data store for the given context.
        /// </summary>
        public IProjectDataStore ProjectDataStore { get; set; }


        /// <summary>
        /// PhysicsContext constructor
        /// </summary>
        public PhysicsContext(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore)
        {
            ReferenceDataStore = referenceDataStore;
            ProjectDataStore = projectDataStore;

            // Initialize must run after both stores are assigned, because it hands
            // ReferenceDataStore to the provider.
            Initialize();
        }

        /// <summary>
        /// Initializes the provider.  The provider must initialized before it is used.
        /// </summary>
        public void Initialize()
        {
            // Factory.Instance is shared, so the store assigned on the next line replaces whatever
            // store another context gave the same provider.
            PhysicsProvider = Factory.Instance;
            PhysicsProvider.ReferenceDataStore = ReferenceDataStore;
        }

        /// <summary>
        /// Runs as the provider's post-design callback and records on the connection output an
        /// error code for any power, splice, tee, end, controller or sensor part the design needs
        /// but the reference data cannot supply.
        /// </summary>
        private void ValidateNecessaryComponentsExist(ConnectionOutputDesign cxnOutput)
        {
            // Dereferences cxnOutput here, so the later null checks on cxnOutput never see a null
            // value.
            ConnectionComponent cptConnection = cxnOutput.Connection.ConnectionComponent;
            Connection cxnConnection = cxnOutput.Connection;

            if (cptConnection != null)
            {
                // Takes the cable family from the first segment design, so SegmentOutputDesigns
                // must hold at least one entry or First throws.
                ComponentCriteria componentCriteria = new ComponentCriteria(cxnOutput, cxnOutput.SegmentOutputDesigns.Values.First().Calculations.CableFamily);

                // End and power kits are always looked up; splice, tee and controller lookups
                // depend on the connection and circuit.
                bool bEndApplicableForSegment = true;
                bool bSpliceApplicableForSegment = DesignSerializationProvider.IsSpliceKitApplicable(ReferenceDataStore, cxnOutput);
                bool bTeeApplicableForSegment = cxnOutput.Connection.HasTSplice;
                bool bPowerApplicableForSegment = true;

                /// If control type applicable for local control then set
                /// up controller criteria accordingly.

                bool bControllerApplicableForSegment = cxnOutput.Connection.Circuit.TemperatureControlType.IsLocalControlApplicable;

                /// Validation for Power Kit
                Tuple<IList<ComponentQuantity>, e_ErrorNumber> GetPowerValues = ConnectionComponentsProvider.InitializeComponentDefaults(ReferenceDataStore, cxnConnection, bPowerApplicableForSegment, componentCriteria, e_ComponentType.PowerConnection, false);
                Func<IList<ComponentQuantity>> lstPowerComponent = () => GetPowerValues.Item1;
                // Each kit result overwrites ErrorCode in turn unless a warning has been recorded,
                // so after the four lookups the end kit result is what remains.
                if (cxnOutput != null && !cxnOutput.WarningOccurred)
                {
                    cxnOutput.ErrorCode = GetPowerValues.Item2;
                }

                /// Validation for Splice Kit
                Tuple<IList<ComponentQuantity>, e_ErrorNumber> GetSpliceValues = ConnectionComponentsProvider.InitializeComponentDefaults(ReferenceDataStore, cxnConnection, bSpliceApplicableForSegment, componentCriteria, e_ComponentType.Splice, false);
                Func<IList<ComponentQuantity>> lstSpliceComponent = () => GetSpliceValues.Item1;
                if (cxnOutput != null && !cxnOutput.WarningOccurred)
                {
                    cxnOutput.ErrorCode = GetSpliceValues.Item2;
                }

                /// Validation for Tee Kit
                Tuple<IList<ComponentQuantity>, e_ErrorNumber> GetTeeValues = ConnectionComponentsProvider.InitializeComponentDefaults(ReferenceDataStore, cxnConnection, bTeeApplicableForSegment, componentCriteria, e_ComponentType.Tee, false);
                Func<IList<ComponentQuantity>> lstTeeComponent = () => GetTeeValues.Item1;
                if (cxnOutput != null && !cxnOutput.WarningOccurred)
                {
                    cxnOutput.ErrorCode = GetTeeValues.Item2;
                }

                /// Validation for End Kit
                Tuple<IList<ComponentQuantity>, e_ErrorNumber> GetEndValues = ConnectionComponentsProvider.InitializeComponentDefaults(ReferenceDataStore, cxnConnection, bEndApplicableForSegment, componentCriteria, e_ComponentType.EndSeal, false);
                Func<IList<ComponentQuantity>> lstEndComponent = () => GetEndValues.Item1;
                if (cxnOutput != null && !cxnOutput.WarningOccurred)
                {
                    cxnOutput.ErrorCode = GetEndValues.Item2;
                }

                // This and the kit check below only set an error when none is recorded yet, so an
                // earlier error code is kept.
                if (cptConnection.IsPowerKitApplicable && !lstPowerComponent().Any() &&
                    cxnOutput != null && !cxnOutput.ErrorOccurred)
                {
                    cxnOutput.ErrorCode = e_ErrorNumber.NoPowerConnectionKits;
                }
                /// Note:
                ///     1.  For Powered Parcables, the voltage applied for the circuit cannot be greater
                ///             than the Nominal Voltage of the selected Parcable.  Because that would lead
                ///             to a too high of a power output for the heater.  Because of this restriction
                ///             we do not forsee the scenario when the best Power Kit available would
                ///             be 'Not Found', when a power kit is required for the design.  In fact, we could
                ///             select the controller last or second to last beginning from now on.
                if (cxnOutput.Connection.CableFamily != null && 
                    !cxnOutput.Connection.CableFamily.IsMIQ && 
                    ((cptConnection.IsEndSealKitApplicable && !lstEndComponent().Any()) ||
                    (cptConnection.IsSpliceKitApplicable &&!lstSpliceComponent().Any()) ||
                    (cptConnection.IsTeeKitApplicable && !lstTeeComponent().Any())))
                {
                    if (cxnOutput != null && !cxnOutput.ErrorOccurred)
                    {
                        cxnOutput.ErrorCode = e_ErrorNumber.NoKitComponentsAreAvailable;
                    }
                }


                // The controller lookups are filtered by the circuit voltage.
                double dVoltage = cxnConnection.Circuit.Voltage;

                /// Initialize the controller criteria.
                ControllerCriteria controllerCriteria = new ControllerCriteria(cxnOutput, cxnOutput.SegmentOutputDesigns.Values.First().Calculations.CableFamily);
                IList<SelectableCatalogPart> lstScpController = new List<SelectableCatalogPart>();
                IList<SelectableCatalogPart> lstElectronicController = new List<SelectableCatalogPart>();

                if (bControllerApplicableForSegment)
                {
                    e_DesignControllerSelectionResult? eResult;
                    e_DesignControllerSelectionResult? eCombinedResult;

                    // The local and combined electronic results must both report no applicable
                    // controller before the controller error is raised; one list with entries is
                    // enough.
                    lstScpController = controllerCriteria.GetValidControllers(ReferenceDataStore, e_CatalogPartControlType.Local, dVoltage, out eResult, false);

                    e_CircuitConfiguration eConfiguration = cxnOutput.Connection.Circuit.CircuitConfiguration.EnumValue;
                    lstElectronicController = controllerCriteria.GetCombinedElectronicControllers(ReferenceDataStore, eConfiguration, dVoltage, out eCombinedResult, false);

                    if (eResult == e_DesignControllerSelectionResult.NoApplicableControllerFound &&
                        eCombinedResult == e_DesignControllerSelectionResult.NoApplicableControllerFound &&
                        cxnOutput != null && 
                        !cxnOutput.WarningOccurred)
                    {
                        cxnOutput.ErrorCode = e_ErrorNumber.NoControllers;
                    }
                }

                // Sensors are checked only when a controller returned by either lookup requires
                // one; when the controller check does not apply both lists are empty and this is
                // false.
                bool bElectronicSensorRequired = lstScpController.Union(lstElectronicController).Any(controller => controller.IsSensorRequired);

                /// Initialize the sensor criteria.
                SensorCriteria sensorCriteria = new SensorCriteria(cxnOutput, cxnOutput.SegmentOutputDesigns.Values.First().Calculations.CableFamily);
                Dictionary<int, IList<CatalogPartSensor>> lstValidSensors = new Dictionary<int, IList<CatalogPartSensor>>();

                e_ErrorNumber eSensorResult = e_ErrorNumber.Success;

                // Skipped when an error is recorded already, so that error code is kept.
                if (bElectronicSensorRequired && !cxnOutput.ErrorOccurred)
                {
                    // Only the combined electronic controllers are checked for sensors, and each
                    // result overwrites the previous one, so the last controller's result is what
                    // remains.
                    foreach (SelectableCatalogPart cp in lstElectronicController)
                    {
                        /// Because there is no expectation that we should get
                        /// a good sensor list yet, this condition makes sense.

                        sensorCriteria.GetValidSensors(ReferenceDataStore, ProjectDataStore, cp, true, out eSensorResult);
                        if (cxnOutput != null && !cxnOutput.WarningOccurred)
                        {
                            cxnOutput.ErrorCode = eSensorResult;
                        }
                    }
                }
            }
        }


/// <summary>
/// Performs the design of the given circuit.
/// </summary>
/// <param name="circuit">The circuit being designed.</param>
/// <remarks>
/// This method handles all method-level operations, including logging and setting
/// method-level flags.
/// 
/// This method is also responsible for automatically processing
/// a serialized design for all circuits designed through it.
/// </remarks>
        public void DesignCircuit(Circuit circuit)
        {
            // Template circuits are rejected before BeginDesign, so they never reach the begin/end
            // pair.
            if (circuit == null) throw new ArgumentNullException("circuit");
            if (circuit.IsTemplate)
                throw new Exception("Attempt to design template circuit");
            
            Trace.IndentLevel = 0;
            ICircuitOutputDesign cktOutput;
            
            try
            {
                circuit.BeginDesign();

                /// Associate the method used to validate the
                /// control type part for designing an accessory. 
                PhysicsProvider.PostDesignCallback = ValidateNecessaryComponentsExist;
                /// (1) Perform the design
                cktOutput = PhysicsProvider.Design(circuit);

                try
                {
                    /// (2) Serialize the design
                    /// 
                    /// Serialization now occurs after the validation of
                    /// the required components.
                    DesignSerializationProvider.SerializeDesignCircuit(ReferenceDataStore, ProjectDataStore, cktOutput);
                }
                catch (Exception ex)
                {
                    // The exception is logged and rethrown unchanged; EndDesign still runs through
                    // the finally below.
                    Logging.LogException(ex);
                    throw;
                }
            }
            finally
            {
                // Runs whether or not design or serialization threw, pairing every BeginDesign
                // with an EndDesign.
                circuit.EndDesign();
            }

            /// (3) Update tags, if applicable
            if (circuit.HasSuccessfulDesign)
                circuit.UpdateTags();
        }
    }
}
