/*
 * Defines the WCF contract through which a client installation synchronizes projects with a
 * collaboration server, along with each project's circuits, external load circuits and panels and
 * the user-defined entities. Every operation takes the caller's IClientInstallation as its first
 * argument, and every operation declares ClientVersionFault, so any call can fail with that typed
 * fault. Add calls send a data transfer object and, for child items, the parent project's summary.
 * Update, delete and status calls send the client's current collaboration summary of the item and
 * return a fresh summary of the same type. Those summary-based changes declare
 * SupercededVersionFault and OwnershipFault, so callers must handle both.
 */
using System;
using System.Collections.Generic;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.Faults;
using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.Base.Metadata.MetadataItems;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Galvinia.Collaboration.Common.ServiceContract
{
    /// <summary>
    /// SessionMode.Allowed: Mono's WCF builds no session channel over HTTP, so the calls are
    /// served without one and the IsInitiating / IsTerminating marks below only document the
    /// order of a synchronization. The ServiceKnownType entries let the interface-typed
    /// parameters carry these concrete classes. Without them the serializer rejects them.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    [ServiceKnownType(typeof(ClientInstallation))]
    [ServiceKnownType(typeof(CompuTraceVersion))]
    [ServiceKnownType(typeof(UserInformation))]
    [ServiceKnownType(typeof(Galvinia.Common.ImportExportObjects.Models.ProjectContainer))]
    public interface ICollaborationService
    {
        #region Login and logout methods

        /// <summary>
        /// Declares only ClientVersionFault, so a version refusal can reach the client here before
        /// any project data is sent.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        void StartSynchronization(IClientInstallation clientInfo);

        /// <summary>
        /// Under a session channel WCF would close the session once this returns and reject further
        /// calls on it. Without a session channel the mark does not limit later calls.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = true)]
        [FaultContract(typeof(ClientVersionFault))]
        void FinishSynchronization(IClientInstallation clientInfo);
        #endregion

        #region Project related methods

        /// <summary>
        /// Looks the project up by name rather than by Guid. It declares no UnknownEntityFault, so
        /// a missing project cannot reach the client as that typed fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ClientVersionFault))]
        ProjectCollaborationSummary GetProjectCollaborationSummaryByName(IClientInstallation clientInfo, String projectName);

        /// <summary>
        /// A plain OperationContract keeps WCF's defaults, IsInitiating true and IsTerminating
        /// false, so this call may be the first one a client makes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ClientVersionFault))]
        ProjectCollaborationSummary GetProjectCollaborationSummary(IClientInstallation clientInfo, Guid projectID);

        /// <summary>
        /// Returns only the summaries, not the project content. GetFullProject or
        /// GetProjectMetadata fetch the content one project ID at a time.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ClientVersionFault))]
        List<ProjectCollaborationSummary> GetProjectCollaborationSummaries(IClientInstallation clientInfo);

        /// <summary>
        /// Has the same shape as the call above but returns a separate list that is limited to
        /// active projects.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ClientVersionFault))]
        List<ProjectCollaborationSummary> GetActiveProjectCollaborationSummaries(IClientInstallation clientInfo);

        /// <summary>
        /// Takes no summary because the project is new. The returned summary is the value later
        /// update, delete and child add calls expect as their summary argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(DuplicateFault))]
        [FaultContract(typeof(UpdateFault))]
        ProjectCollaborationSummary AddProject(IClientInstallation clientInfo, Project project);

        /// <summary>
        /// The client summary identifies the project and the version the client last saw, and the
        /// returned summary replaces it on the client. DuplicateFault is declared here as well as
        /// on AddProject, so changed metadata can collide with another project.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(UpdateFault))]
        [FaultContract(typeof(DuplicateFault))]
        ProjectCollaborationSummary UpdateProjectMetadata(IClientInstallation clientInfo, ProjectCollaborationSummary clientCollaborationSummary, Project dtoProject);

        /// <summary>
        /// WebGet only takes effect on an endpoint that uses the WCF web programming model, where
        /// the call is exposed as an HTTP GET. SOAP endpoints ignore the attribute.
        /// </summary>
        [OperationContract]
        [WebGet]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        ProjectContainerWrapper GetFullProject(IClientInstallation clientInfo, Guid projectID);

        /// <summary>
        /// Sends the whole container wrapper without a collaboration summary. It declares no
        /// SupercededVersionFault or OwnershipFault, unlike UpdateProjectMetadata.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        void UpdateFullProject(IClientInstallation clientInfo, ProjectContainerWrapper wrapper);

        /// <summary>
        /// Returns a collaboration wrapper rather than the full container from GetFullProject.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        ProjectCollaborationWrapper GetProjectMetadata(IClientInstallation clientInfo, Guid projectID);
        
        /// <summary>
        /// Returns nothing, so the summary that was passed in is the client's last record of the
        /// project.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        void DeleteProject(IClientInstallation clientInfo, ProjectCollaborationSummary clientCollaborationSummary);

        /// <summary>
        /// Takes the client summary like the other changes and returns a new one. This is why it
        /// declares the same version and ownership faults as UpdateProjectMetadata.
        /// </summary>
        [OperationContract]      
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(UpdateFault))]
        ProjectCollaborationSummary ChangeProjectActiveStatus(IClientInstallation clientInfo, ProjectCollaborationSummary clientCollaborationSummary, Boolean isActive);

        #endregion

        #region Circuit methods

        /// <summary>
        /// Takes the parent project's summary instead of a circuit summary because the circuit does
        /// not exist yet. Unlike AddProject, it declares OwnershipFault for that parent.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(DuplicateFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [FaultContract(typeof(OwnershipFault))]
        CircuitCollaborationSummary AddCircuit(IClientInstallation clientInfo, ProjectCollaborationSummary clientProjectCollaborationSummary, Circuit dtoCircuit);

        /// <summary>
        /// Takes the circuit's own summary, not the project's. The returned circuit summary is the
        /// one to pass to the next UpdateCircuit or DeleteCircuit.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [FaultContract(typeof(DuplicateFault))]
        CircuitCollaborationSummary UpdateCircuit(IClientInstallation clientInfo, CircuitCollaborationSummary clientCollaborationSummary, Circuit dtoCircuit);

        /// <summary>
        /// Fetches a single circuit by Guid and declares UnknownEntityFault for an ID the server
        /// cannot resolve.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        CircuitCollaborationWrapper GetCircuit(IClientInstallation clientInfo, Guid circuitID);

        /// <summary>
        /// Returns no value, so the client drops its circuit summary once the call succeeds.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        void DeleteCircuit(IClientInstallation clientInfo, CircuitCollaborationSummary clientCollaborationSummary);

        #endregion

        #region ExternalLoadCircuit methods

        /// <summary>
        /// Follows the circuit pattern: the parent project summary plus the new item, with
        /// OwnershipFault declared for the parent.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(DuplicateFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [FaultContract(typeof(OwnershipFault))]
        ExternalLoadCircuitCollaborationSummary AddExternalLoadCircuit(IClientInstallation clientInfo, ProjectCollaborationSummary clientProjectCollaborationSummary,  ExternalLoadCircuit dtoExtLoad);

        /// <summary>
        /// The external load summary and the data transfer object travel together, and the returned
        /// summary supersedes the one that was sent.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [FaultContract(typeof(DuplicateFault))]
        ExternalLoadCircuitCollaborationSummary UpdateExternalLoadCircuit(IClientInstallation clientInfo, ExternalLoadCircuitCollaborationSummary clientCollaborationSummary,  ExternalLoadCircuit dtoExtLoad);

        /// <summary>
        /// The parameter is named extloadID but holds the external load circuit's Guid.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        ExternalLoadCircuitCollaborationWrapper GetExternalLoadCircuit(IClientInstallation clientInfo, Guid extloadID);

        /// <summary>
        /// Has the same fault set as DeleteCircuit.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        void DeleteExternalLoadCircuit(IClientInstallation clientInfo, ExternalLoadCircuitCollaborationSummary clientCollaborationSummary);

        #endregion

        #region Panel methods

        /// <summary>
        /// Uses the same add pattern as circuits, keyed to the parent project's summary.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(DuplicateFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [FaultContract(typeof(OwnershipFault))]
        PanelCollaborationSummary AddPanel(IClientInstallation clientInfo, ProjectCollaborationSummary clientProjectCollaborationSummary, Panel dtoPanel);

        /// <summary>
        /// The returned panel summary is the one to pass to the next panel update or delete.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [FaultContract(typeof(DuplicateFault))]
        PanelCollaborationSummary UpdatePanel(IClientInstallation clientInfo, PanelCollaborationSummary clientCollaborationSummary, Panel dtoPanel);

        /// <summary>
        /// Fetches a single panel by Guid and declares UnknownEntityFault for an unknown ID.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        PanelCollaborationWrapper GetPanel(IClientInstallation clientInfo, Guid panelID);

        /// <summary>
        /// Returns nothing, with the same fault set as the other delete calls.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        void DeletePanel(IClientInstallation clientInfo, PanelCollaborationSummary clientCollaborationSummary);

        #endregion

        #region User Defined Entity methods

        /// <summary>
        /// Marked initiating, unlike the user-defined entity calls below. The unitID argument is
        /// nullable, so a client can send null instead of a unit.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        IEnumerable<UserDefinedEntityCollaborationSummary> GetUserDefinedEntityCollaborationSummaries(IClientInstallation clientInfo, Int32? unitID);

        /// <summary>
        /// Returns list-item summaries rather than the entity summaries returned by the call above.
        /// Both take the same nullable unitID.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetUserDefinedEntityListItemCollaborationSummaries(IClientInstallation clientInfo, Int32? unitID);

        /// <summary>
        /// Has the same shape as the general list-item call, restricted to process fluids.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetProcessFluidListItemCollaborationSummaries(IClientInstallation clientInfo, Int32? unitID);

        /// <summary>
        /// Has the same shape as the list-item calls above, for pipe types.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetPipeTypeListItemCollaborationSummaries(IClientInstallation clientInfo, Int32? unitID);

        /// <summary>
        /// Has the same shape as the list-item calls above, for insulation types.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetInsulationTypeListItemCollaborationSummaries(IClientInstallation clientInfo, Int32? unitID);

        /// <summary>
        /// Has the same shape as the list-item calls above, for heat sinks.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        IEnumerable<UserDefinedEntityListItemCollaborationSummary> GetHeatSinkListItemCollaborationSummaries(IClientInstallation clientInfo, Int32? unitID);

        /// <summary>
        /// Fetches a single summary by Guid. It declares no UnknownEntityFault, so a missing entity
        /// cannot reach the client as that typed fault.
        /// </summary>
        [OperationContract(IsInitiating = true, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        UserDefinedEntityCollaborationSummary GetUserDefinedEntityCollaborationSummary(IClientInstallation clientInfo, Guid userDefinedEntityID);

        /// <summary>
        /// Each typed getter returns its own wrapper class, so no ServiceKnownType entries are
        /// needed on these operations.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        UDEWrapperProcessFluid GetUserDefinedEntityProcessFluid(IClientInstallation clientInfo, Guid userDefinedEntityID);

        /// <summary>
        /// Follows the typed getter pattern, returning a pipe type wrapper.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        UDEWrapperPipeType GetUserDefinedEntityPipeType(IClientInstallation clientInfo, Guid userDefinedEntityID);

        /// <summary>
        /// Follows the typed getter pattern, returning an insulation type wrapper.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        UDEWrapperInsulationType GetUserDefinedEntityInsulationType(IClientInstallation clientInfo, Guid userDefinedEntityID);

        /// <summary>
        /// Follows the typed getter pattern, returning a heat sink wrapper.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UnknownEntityFault))]
        UDEWrapperHeatSink GetUserDefinedEntityHeatSink(IClientInstallation clientInfo, Guid userDefinedEntityID);

        /// <summary>
        /// These ServiceKnownType entries apply to this operation only. They let the returned
        /// wrappers carry any of the four concrete entity classes.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [ServiceKnownType(typeof(ProcessFluid))]
        [ServiceKnownType(typeof(InsulationType))]
        [ServiceKnownType(typeof(PipeType))]
        [ServiceKnownType(typeof(HeatSink))]
        List<UserDefinedEntityCollaborationWrapper> GetUserDefinedEntities(IClientInstallation clientInfo);

        /// <summary>
        /// Sends the client's summary and returns an updated one. It declares
        /// SupercededVersionFault but not OwnershipFault.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        UserDefinedEntityCollaborationSummary ClaimUserDefinedEntity(IClientInstallation clientInfo, UserDefinedEntityCollaborationSummary clientCollaborationSummary);

        /// <summary>
        /// The parameter is an interface, so the serializer accepts only the four concrete classes
        /// listed here. Any other implementation fails to serialize.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]      
        [FaultContract(typeof(DuplicateFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [ServiceKnownType(typeof(ProcessFluid))]
        [ServiceKnownType(typeof(InsulationType))]
        [ServiceKnownType(typeof(PipeType))]
        [ServiceKnownType(typeof(HeatSink))]
        UserDefinedEntityCollaborationSummary AddUserDefinedEntity(IClientInstallation clientInfo,IUserDefinableKeyEntity userDefinedEntity);

        /// <summary>
        /// The entity is typed as Object, so these ServiceKnownType entries are what let one of the
        /// four concrete classes cross the wire. An instance of any other type cannot be serialized
        /// for this call.
        /// </summary>
        [OperationContract(IsInitiating = false, IsTerminating = false)]
        [FaultContract(typeof(UnknownEntityFault))]
        [FaultContract(typeof(SupercededVersionFault))]
        [FaultContract(typeof(OwnershipFault))]
        [FaultContract(typeof(ClientVersionFault))]
        [FaultContract(typeof(UpdateFault))]
        [ServiceKnownType(typeof(ProcessFluid))]
        [ServiceKnownType(typeof(InsulationType))]
        [ServiceKnownType(typeof(PipeType))]
        [ServiceKnownType(typeof(HeatSink))]
        UserDefinedEntityCollaborationSummary UpdateUserDefinedEntity(IClientInstallation clientInfo, UserDefinedEntityCollaborationSummary clientCollaborationSummary, Object userDefinedEntity);

        #endregion
    }
}
