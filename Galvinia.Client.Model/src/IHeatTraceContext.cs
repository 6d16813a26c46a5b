/*
 * Declares the client context for heat-trace work within a project. It holds an active circuit,
 * connection and segment, and offers members to create, copy, delete, claim, validate, import and
 * save circuits and connections. It also declares change events at each level. Through
 * IProjectContext and IDomainObjectRegulatedEntityContext it also carries the data stores, current
 * user, agent and regulated-entity events.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using static Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Model
{
    public interface IHeatTraceContext
        : IProjectContext, IDomainObjectRegulatedEntityContext
    {
        // Properties
        bool HasUnsavedChanges { get; }

        /// <summary>
        /// CircuitCount is exposed as a string, not a number.
        /// </summary>
        string CircuitCount { get; }
        /// <summary>
        /// Circuit, Connection and Segment have no setters here; the ChangeActive methods are the
        /// members offered for selecting them.
        /// </summary>
        Circuit Circuit { get; }
        bool IsActiveCircuitOwned { get; }

        Connection Connection { get; }
        Segment Segment { get; }
        
        // Methods
        void SelectArbitraryCircuit();
        void ChangeActiveCircuit(Guid guid);
        void ChangeActiveConnection(Guid guid);
        /// <summary>
        /// Segments can be selected by object or by Guid, while circuits and connections are
        /// selected only by Guid.
        /// </summary>
        void ChangeActiveSegment(Segment segment);
        void ChangeActiveSegment(Guid segment);

        PhysicsContext Physics { get; }

        /// <summary>
        /// changeActiveCircuit defaults to true when omitted, and isTemplateCircuit below defaults
        /// to false.
        /// </summary>
        Circuit CreateCircuit(bool changeActiveCircuit = true);
        Circuit CreateCircuitFromExistingCircuit(Circuit circuit, bool isTemplateCircuit = false);
        Circuit CreateCircuitTemplateFromExistingCircuit(Circuit circuit);
        Circuit CreateCircuitFromExistingTemplate(Circuit template);
        void CreateConnection(Guid circuitID);
        void DeleteCircuit(Circuit circuit);
        void DeleteConnection(Connection connection);
        void ClaimCurrentCircuit();
        void ClaimCircuit(Circuit circuit);
        void CopyConnectionToCircuit(Circuit circuit, Connection connection);
        /// <summary>
        /// onlyIncludeCurrentUserCircuits defaults to false. Both validation methods return bool,
        /// while the message lookups return an IValidationResult for the project or for one given
        /// circuit.
        /// </summary>
        bool ValidateProject(bool onlyIncludeCurrentUserCircuits = false);
        bool ValidateCircuit(Circuit circuit);
        IValidationResult GetFirstDisplayableValidationMessage();
        IValidationResult GetFirstDisplayableValidationMessage(Circuit circuit);

        //Events
        event EventHandler<EntityChangingEventArgs> CircuitChanging;
        event EventHandler<EntityChangedEventArgs> CircuitChanged;
        event EventHandler<EntityCreatedEventArgs<Circuit>> CircuitCreated;
        event EventHandler<EntityDeletedEventArgs> CircuitDeleted;
        /// <summary>
        /// This handler is a settable property rather than an event, so a caller can read it or
        /// assign it whole instead of only adding or removing handlers.
        /// </summary>
        NotifyCollectionChangedEventHandler ProjectCircuitsListChangedEventHandler { get; set; }
        event PropertyChangedEventHandler AnyCircuitPropertyChanged;
        event PropertyChangedEventHandler ActiveCircuitPropertyChanged;
        event EventHandler<EntityValidatedEventArgs> CircuitValidated;
        event EventHandler<CircuitDesignedEventArgs> CircuitDesigned;
        event EventHandler<CircuitDesignStatusChangedEventArgs> CircuitDesignStatusChanged;
        event EventHandler ActiveCircuitBOMGenerated;

        event EventHandler<EntityChangingEventArgs> ConnectionChanging;
        event EventHandler<EntityChangedEventArgs> ConnectionChanged;
        event EventHandler<EntityCreatedEventArgs<Connection>> ConnectionCreated;
        event EventHandler<EntityCreatedEventArgs<Segment>> SegmentCreated;
        void RaiseSegmentDeleted();
        /// <summary>
        /// SegmentDeleted uses a plain EventHandler, so its handlers get no entity details, unlike
        /// CircuitDeleted and ConnectionDeleted.
        /// </summary>
        event EventHandler SegmentDeleted;
        event EventHandler<EntityDeletedEventArgs> ConnectionDeleted;
        event PropertyChangedEventHandler AnyConnectionPropertyChanged;
        event PropertyChangedEventHandler ActiveConnectionPropertyChanged;
        event PropertyChangedEventHandler ActiveConnectionComponentPropertyChanged;
        event PropertyChangedEventHandler AnyConnectionComponentPropertyChanged;
        event EventHandler ConnectionTransformed;


        event EventHandler<EntityChangingEventArgs> SegmentChanging;
        event EventHandler<EntityChangedEventArgs> SegmentChanged;
        event PropertyChangedEventHandler AnySegmentPropertyChanged;
        event PropertyChangedEventHandler ActiveSegmentPropertyChanged;

        void InvalidateDesignsWithModifiedUserDefinedEntities();
        /// <summary>
        /// The CompuTraceTableTypes argument names which user-definable table changed. Four
        /// separate events cover heat sinks, pipe types, insulation types and process fluids.
        /// </summary>
        void RaiseUserDefinedDataModified(CompuTraceTableTypes eUserDefinableDataType);
        event EventHandler UserDefinedHeatSinkDataModified;
        event EventHandler UserDefinedPipeTypeDataModified;
        event EventHandler UserDefinedInsulationTypeDataModified;
        event EventHandler UserDefinedProcessFluidDataModified;

        VisiTraceExceptionList ImportVisiTraceFile();
        void RegisterImportedCircuits(ICollection<Guid> importedCircuitIDs);

        IAgentActionResult SaveChanges();
        void InvalidateDesign(Circuit circuit, IList<IUserDefinableEntity> userDefinedEntities);
        /// <summary>
        /// Receives both data stores and the user as arguments, although the context itself exposes
        /// ProjectDataStore, ReferenceDataStore and CurrentUser.
        /// </summary>
        void GenerateBillOfMaterialOnComponentRefresh(IReferenceDataStore referenceDataStore, IProjectDataStore projectDateStore, Circuit circuit, User user);
        /// <summary>
        /// IsClipboardEmpty sits beside the settable Clipboard, whose CircuitSelection type is also
        /// what CreateCircuitFromSelection takes.
        /// </summary>
        bool IsClipboardEmpty { get; }
        CircuitSelection Clipboard { get; set; }
        void CreateCircuitFromSelection(CircuitSelection selection);
    }
}
