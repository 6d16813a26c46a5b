/*
 * Wraps a WCF channel to the collaboration service so that each remote call returns a
 * CollaborationResponse instead of throwing on known communication failures. Every remote call
 * reads the Client property, which builds the channel lazily behind a ContextFreeChannel proxy and
 * replaces it once it has faulted or closed. While offline, Client replaces it only after
 * RETRY_SERVER_SECONDS. Success marks the client online, and GetResponse maps faults, timeouts and
 * transport errors to response codes; for any other exception it returns null, and the caller
 * rethrows. The Apply methods turn server DTOs into domain objects in a CompuTraceDataStore.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

using Galvinia.Collaboration.Common;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Collaboration.Common.Faults;
using Galvinia.Collaboration.Common.ServiceContract;

using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.Base.Metadata.MetadataItems;

using ProjectDto = Galvinia.Collaboration.Common.DataTransfer.Project;
using CircuitDto = Galvinia.Collaboration.Common.DataTransfer.Circuit;
using ExternalLoadCircuitDto = Galvinia.Collaboration.Common.DataTransfer.ExternalLoadCircuit;
using PanelDto = Galvinia.Collaboration.Common.DataTransfer.Panel;
using Project = Galvinia.Common.DomainObjects.DataObjects.Project;
using Circuit = Galvinia.Common.DomainObjects.DataObjects.Circuit;
using ExternalLoadCircuit = Galvinia.Common.DomainObjects.DataObjects.ExternalLoadCircuit;
using Panel = Galvinia.Common.DomainObjects.DataObjects.Panel;
using ProcessFluid = Galvinia.Common.DomainObjects.DataObjects.ProcessFluid;
using PipeType = Galvinia.Common.DomainObjects.DataObjects.PipeType;
using InsulationType = Galvinia.Common.DomainObjects.DataObjects.InsulationType;
using HeatSink = Galvinia.Common.DomainObjects.DataObjects.HeatSink;

namespace Galvinia.Collaboration.Client
{
    /// <summary>
    /// Client for interfacing with the CompuTrace Server to perform Collaboration tasks.
    /// A channel to the Collaboration service is cached and recreated when it has faulted
    /// or been closed. Disposing the Client closes the channel and its factory.
    /// </summary>
    public class CollaborationClient : IDisposable
    {
        #region Instance Members

        #region Fields

        private const bool DO_RETRY = true;
        /// <summary>
        /// Length of the offline window in seconds. ShouldRetryOfflineServer compares it with the
        /// time since _offlineDetectedTime, so 300 means a new channel is tried five minutes after
        /// the client went offline, and not before.
        /// </summary>
        private const int RETRY_SERVER_SECONDS = 300;

        /// <summary>
        /// Created once in the constructor and shared by every channel that Reset sets up. Only
        /// Dispose closes it.
        /// </summary>
        private ChannelFactory<ICollaborationServiceChannel> _channelFactory;
        /// <summary>
        /// Replaced by each Reset. The channel inside is created on the first read of Value, which
        /// the Client property does, so a Reset costs nothing until the next remote call.
        /// </summary>
        private Lazy<ICollaborationServiceChannel> _client;
        /// <summary>
        /// Holds the moment the client went offline, or DateTime.MinValue while online. The
        /// IsOnline setter writes it only when the state really changes, so further failures while
        /// offline keep the first failure's time and the retry window is counted from that point.
        /// </summary>
        private DateTime _offlineDetectedTime;

        /// <summary>
        /// Backing field for IsOnline. It starts false, so the constructor's call to Reset is a
        /// real change of state.
        /// </summary>
        private bool m_isOnline;

        #endregion

        #region Properties

        /// <summary>
        /// Passed as the first argument of every service call made through Client.
        /// </summary>
        protected IClientInstallation ClientInstallation { get; private set; }

        /// <summary>
        /// Only its WCFServiceAddress is read, and only once, in the constructor; the channel
        /// factory keeps that address for its lifetime.
        /// </summary>
        public IServerConnection ServerConnection { get; private set; }

        /// <summary>
        /// GetResponse sets this false on endpoint, timeout and transport failures, and Success and
        /// Reset set it true. While it is false, the Client property keeps the cached channel until
        /// ShouldRetryOfflineServer allows a new one.
        /// </summary>
        public bool IsOnline
        {
            get
            {
                return m_isOnline;
            }
            private set
            {
                // A value equal to the current one changes nothing, so a second failure while
                // offline does not restart the retry window.
                if (m_isOnline != value)
                {
                    // Going online clears the timestamp; going offline records the current time,
                    // which starts the RETRY_SERVER_SECONDS window.
                    _offlineDetectedTime = value ? DateTime.MinValue : DateTime.Now;
                    m_isOnline = value;
                }
            }
        }

        #endregion

        #region Constructor, Destructor, IDisposable, Dispose

        /// <summary>
        /// The binding is read from the application configuration under the name
        /// "CollaborationBinding" (a basicHttpBinding, the HTTP binding Mono's WCF reads from
        /// configuration), so that section must exist or the constructor throws. Reset
        /// creates no channel yet, so the constructor does not contact the server.
        /// </summary>
        public CollaborationClient(IClientInstallation clientInstallation, IServerConnection serverConnection)
        {
            ClientInstallation = clientInstallation;
            ServerConnection = serverConnection;

            var httpBinding = new BasicHttpBinding("CollaborationBinding");
            var endpoint = new EndpointAddress(ServerConnection.WCFServiceAddress);
            // Mono's HttpWebRequest takes again a kept-alive connection that Mono's HttpListener (the
            // service's host on Mono) has closed, and waits on it until the send timeout: each call
            // has a connection of its own.
            var binding = new CustomBinding(httpBinding);
            binding.Elements.Find<HttpTransportBindingElement>().KeepAliveEnabled = false;
            // This setting sits on the process-wide ServicePoint for this URI's scheme, host and
            // port. Any other HttpWebRequest to the same server also sends its body without first
            // waiting for a 100-Continue reply.
            System.Net.ServicePointManager.FindServicePoint(endpoint.Uri).Expect100Continue = false;

            // One factory serves every channel this client ever creates; the first CreateChannel,
            // inside the Lazy set up by Reset, opens it.
            _channelFactory = new ChannelFactory<ICollaborationServiceChannel>(binding, endpoint);
            // Applied before Reset so that it is in place on the endpoint before the first
            // CreateChannel opens the factory.
            ServiceKnownTypeBehavior.Apply(_channelFactory.Endpoint);
            // Sets up the lazy channel and marks the client online. Because m_isOnline starts
            // false, this is the state change that sets _offlineDetectedTime to DateTime.MinValue.
            Reset();
        }

        /// <summary>
        /// Callers can use this to drop the cached channel at once, which also ends an offline
        /// period early. The previous channel is neither closed nor aborted here; it is only
        /// replaced in _client.
        /// </summary>
        public void Reset()
        {
            _client = new Lazy<ICollaborationServiceChannel>(() =>
            {
                // GetTransparentProxy returns an object that implements
                // ICollaborationServiceChannel. Every member, the service operations as well as
                // State, Close and Abort, therefore reaches ContextFreeChannel.Invoke and runs
                // without the caller's SynchronizationContext.
                return (ICollaborationServiceChannel)new ContextFreeChannel(_channelFactory.CreateChannel()).GetTransparentProxy();
            });

            IsOnline = true;
            _offlineDetectedTime = DateTime.MinValue;
        }

        /// <summary>
        /// Calls the channel without the caller's SynchronizationContext. A call waits for its
        /// reply, and Mono's HttpWebRequest continues some of its awaits on the context that was
        /// current when it started them (its request stream can be ready at once, so it starts them
        /// on the calling thread): from the UI thread, the reply would wait in the UI thread's
        /// queue behind the call that waits for it, until the binding's send timeout.
        /// </summary>
        private class ContextFreeChannel : RealProxy
        {
            /// <summary>
            /// The real channel from the factory; only Invoke touches it.
            /// </summary>
            private readonly ICollaborationServiceChannel _channel;

            public ContextFreeChannel(ICollaborationServiceChannel channel) : base(typeof(ICollaborationServiceChannel))
            {
                _channel = channel;
            }

            /// <summary>
            /// Invokes the requested interface member on _channel by reflection with the caller's
            /// arguments, with SynchronizationContext.Current set to null only for the duration of
            /// that call.
            /// </summary>
            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                // This may already be null, in which case the restore in finally sets null again
                // and nothing changes for the caller.
                var context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    // The return value goes back in a ReturnMessage that carries the call's
                    // LogicalCallContext. No out arguments are passed back.
                    return new ReturnMessage(call.MethodBase.Invoke(_channel, call.Args), null, 0, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException ex)
                {
                    // MethodBase.Invoke wraps whatever the channel throws in a
                    // TargetInvocationException. Returning the inner exception lets the caller see
                    // the original EndpointNotFoundException, TimeoutException or FaultException,
                    // the types GetResponse tests for. Otherwise every failure would reach
                    // GetResponse as a TargetInvocationException, map to null and be rethrown.
                    return new ReturnMessage(ex.InnerException, call);
                }
                finally
                {
                    // Done in finally so that the caller's thread gets its context back whether
                    // the call returned or threw.
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called. It passes false, so the finalizer thread does not
        /// touch the channel or the factory.
        /// </summary>
        ~CollaborationClient()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // After a full Dispose the finalizer would have nothing more to do, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing is true, the channel is shut down before its factory. An override should
        /// call this base method so both still get closed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Reading Client rather than _client can create a channel. If none exists yet, or
                // the cached one has faulted or closed while the client is online, the Lazy builds
                // a new one just so it can be closed here.
                var client = Client;
                // Close on a faulted communication object throws, so a faulted channel is aborted
                // instead; any other state gets a normal Close.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
                // Closed after its channel. Closing a ChannelFactory also closes any still-open
                // channels it created, including ones that Reset replaced.
                _channelFactory.Close();
            }
        }

        #endregion

        /// <summary>
        /// Every remote method reads this once per call. DeleteProject and
        /// ChangeProjectActiveStatus also read it through StartSynchronization and
        /// FinishSynchronization, so one such operation makes three reads, each of which can
        /// replace the channel.
        /// </summary>
        private ICollaborationServiceChannel Client
        {
            get
            {
                if (IsOnline)
                {
                    // Reading Value here creates the channel on first use. A channel in any of the
                    // three listed states can carry no further calls, so Reset swaps in a fresh
                    // Lazy.
                    if (_client.Value.State.ValueIn(CommunicationState.Faulted, CommunicationState.Closed, CommunicationState.Closing))
                    {
                        // Discard the cached Client and replace with a new instance.
                        Reset();
                    }
                    else
                    {
                        _offlineDetectedTime = DateTime.MinValue;
                        IsOnline = true;
                    }
                }
                else if (!IsOnline && ShouldRetryOfflineServer())
                {
                    // Discard the cached Client and replace with a new instance.
                    Reset();
                }

                // After a Reset this read creates the new channel through the factory; otherwise
                // it returns the cached proxy.
                return _client.Value;
            }
        }

        /// <summary>
        /// Advise the server a synchronization cycle is beginning.
        /// </summary>
        /// <returns></returns>
        public CollaborationResponse StartSynchronization()
        {
            // The service operation returns nothing, so success just means it did not throw.
            // Exceptions that GetResponse does not recognise are rethrown by the bare throw with
            // their stack intact.
            try
            {
                Client.StartSynchronization(ClientInstallation);
                return Success();
            }
            catch (Exception ex)
            {
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Advise the server a synchronization cycle has ended and the server should save its state.
        /// </summary>
        /// <returns></returns>
        public CollaborationResponse FinishSynchronization()
        {
            try
            {
                // A failure comes back as a response rather than an exception, so DeleteProject
                // and ChangeProjectActiveStatus can return it as it is.
                Client.FinishSynchronization(ClientInstallation);
                return Success();
            }
            catch (Exception ex)
            {
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain summaries for all Projects.
        /// </summary>
        /// <param name="includeActiveOnly"></param>
        /// <param name="projectCollaborationSummaries"></param>
        /// <returns></returns>
        public CollaborationResponse GetProjectCollaborationSummaries(bool includeActiveOnly, out IEnumerable<ProjectCollaborationSummary> projectCollaborationSummaries)
        {
            try
            {
                // includeActiveOnly picks one of two service operations; no filtering happens on
                // the client.
                projectCollaborationSummaries = includeActiveOnly
                    ? Client.GetActiveProjectCollaborationSummaries(ClientInstallation)
                    : Client.GetProjectCollaborationSummaries(ClientInstallation);
                return Success();
            }
            catch (Exception ex)
            {
                // This is the one remote method that logs every exception, recognised or not,
                // before mapping it. On any failure the out sequence is null.
                Logging.LogException(ex);
                projectCollaborationSummaries = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain only one summary for one Project specified by Name.
        /// </summary>
        /// <param name="projectName"></param>
        /// <param name="projectCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse GetProjectCollaborationSummaryByName(string projectName, out ProjectCollaborationSummary projectCollaborationSummary)
        {
            try
            {
                // The name is sent exactly as given. Success only means the call did not throw;
                // the returned summary is passed out unchecked.
                projectCollaborationSummary = Client.GetProjectCollaborationSummaryByName(ClientInstallation, projectName);
                return Success();
            }
            catch (Exception ex)
            {
                projectCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain only one summary for one Project specified by ID.
        /// </summary>
        /// <param name="projectID"></param>
        /// <param name="projectCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse GetProjectCollaborationSummary(Guid projectID, out ProjectCollaborationSummary projectCollaborationSummary)
        {
            try
            {
                // Looks the project up by its ID instead of its name; the result is likewise
                // passed out unchecked.
                projectCollaborationSummary = Client.GetProjectCollaborationSummary(ClientInstallation, projectID);
                return Success();
            }
            catch (Exception ex)
            {
                projectCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Add a Project to the server using the metadata-only options.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="projectCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse AddProject(Project project, out ProjectCollaborationSummary projectCollaborationSummary)
        {
            try
            {
                // Uses the shallow transform, and no owner summary is sent. The server answers
                // with the summary it records for the newly added project.
                var dto = (new DtoTransformer()).ShallowTransformToDto(project) as ProjectDto;
                projectCollaborationSummary = Client.AddProject(ClientInstallation, dto);
                return Success();
            }
            catch (Exception ex)
            {
                projectCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Update attributes of a Project using the metadata-only options.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="projectCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse UpdateProjectMetadata(Project project, out ProjectCollaborationSummary projectCollaborationSummary)
        {
            try
            {
                // The client's view of the project's ownership, taken from ProjectOwner, is sent
                // alongside a DTO built by the full TransformToDto. The out summary is the
                // server's answer.
                var summary = project.ProjectOwner.ToCollaborationSummary<ProjectCollaborationSummary>();
                var dto = (new DtoTransformer()).TransformToDto(project) as ProjectDto;
                projectCollaborationSummary = Client.UpdateProjectMetadata(ClientInstallation, summary, dto);
                return Success();
            }
            catch (Exception ex)
            {
                projectCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Update a Project on the server using all of the data be communicated.
        /// </summary>
        /// <param name="sync"></param>
        /// <returns></returns>
        public CollaborationResponse UpdateFullProject(ProjectContainerSync sync)
        {
            try
            {
                // The container and owners from the caller's ProjectContainerSync go into the
                // contract's wrapper type as they are. The only result is success or failure.
                var wrapper = new ProjectContainerWrapper
                {
                    ProjectContainer = sync.Container,
                    Owners = sync.Owners
                };
                Client.UpdateFullProject(ClientInstallation, wrapper);
                return Success();
            }
            catch (Exception ex)
            {
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain a complete Project from the server.
        /// </summary>
        /// <param name="projectID"></param>
        /// <param name="projectContainerWrapper"></param>
        /// <returns></returns>
        public CollaborationResponse GetFullProject(Guid projectID, out ProjectContainerWrapper projectContainerWrapper)
        {
            try
            {
                // The wrapper is handed out exactly as received, with no transformation into
                // domain objects.
                projectContainerWrapper = Client.GetFullProject(ClientInstallation, projectID);
                return Success();
            }
            catch (Exception ex)
            {
                projectContainerWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain the summaries and the Project using the metadata-only options.
        /// </summary>
        /// <param name="projectID"></param>
        /// <param name="projectCollaborationWrapper"></param>
        /// <returns></returns>
        public CollaborationResponse GetProjectMetadata(Guid projectID, out ProjectCollaborationWrapper projectCollaborationWrapper)
        {
            try
            {
                // The ProjectCollaborationWrapper returned here is the type that ApplyProject and
                // ApplyProjectMetadata take.
                projectCollaborationWrapper = Client.GetProjectMetadata(ClientInstallation, projectID);
                return Success();
            }
            catch (Exception ex)
            {
                projectCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Delete the specified Project on the server.
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        public CollaborationResponse DeleteProject(Project project)
        {
            try
            {
                // Start Synchronization
                var response = StartSynchronization();
                // Recognised failures of StartSynchronization come back as a response, so a failed
                // start returns before the server is asked to delete anything.
                if (!response.IsSuccess) return response;

                // The project's owner summary, not a DTO of the project, identifies what the
                // server should delete.
                Client.DeleteProject(ClientInstallation, project.ProjectOwner.ToCollaborationSummary<ProjectCollaborationSummary>());

                // Finish Synchronization
                response = FinishSynchronization();
                // If finishing fails, the delete has already been sent, and the caller receives
                // the failure response from the finish.
                if (!response.IsSuccess) return response;

                return Success();
            }
            catch (Exception ex)
            {
                // Reached for exceptions from the delete call itself, or for ones that
                // StartSynchronization or FinishSynchronization rethrew because GetResponse did
                // not recognise them. Those map to null again here and are rethrown.
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Change the active status of the specified Project on the server.
        /// </summary>
        /// <param name="clientCollaborationSummary"></param>
        /// <param name="isActive"></param>
        /// <param name="serverCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse ChangeProjectActiveStatus(ProjectCollaborationSummary clientCollaborationSummary, bool isActive, out ProjectCollaborationSummary serverCollaborationSummary)
        {
            try
            {
                // Start Synchronization
                var response = StartSynchronization();
                if (!response.IsSuccess)
                {
                    // The out parameter has to be assigned before this early return.
                    serverCollaborationSummary = null;
                    return response;
                }

                // Assigned before FinishSynchronization runs. If finishing then fails, the caller
                // gets the failure response together with the server's new summary.
                serverCollaborationSummary = Client.ChangeProjectActiveStatus(ClientInstallation, clientCollaborationSummary, isActive);

                // Finish Synchronization
                response = FinishSynchronization();
                if (!response.IsSuccess) return response;

                return Success();
            }
            catch (Exception ex)
            {
                serverCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Apply the specified wrapper data to the Project into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyProject(ProjectCollaborationWrapper wrapper, CompuTraceDataStore dataStore)
        {
            // The project and every listed child must map to local objects, otherwise this throws
            // GalviniaBaseException. Any changes made to the data store before the throw are not
            // undone here.
            var dtoProject = wrapper.Project;
            Project domainProject = null;
            // The transformation context lives only as long as the transform. Everything after it
            // works on the returned domain objects and on dataStore directly.
            using (var context = new DtoTransformationContext(dataStore))
            {
                // Full transform, so the children named in the DTO are mapped as well. That is
                // what allows the child collections below to be matched by key.
                domainProject = new DtoTransformer().TransformFromDto(dtoProject, context) as Project;
            }
            if (domainProject == null)
            {
                const string error = "Incomplete synchronization of project occurred.";
                Logging.LogError(error);
                throw new GalviniaBaseException(error);
            }

            // The project's own owner goes through UpdateProjectOwner, whereas
            // ApplyProjectMetadata uses UpdateEntityOwner.
            wrapper.ProjectCollaborationSummary.UpdateProjectOwner(domainProject, dataStore);
            // Setting ClientRevision to ServerRevision records that the local copy now matches the
            // server revision just applied. Every Apply method sets this for the entity it mapped.
            domainProject.Owner.ClientRevision = domainProject.Owner.ServerRevision;

            // For each of the three child kinds, DTO keys from wrapper.Project, summaries from the
            // wrapper's summary and domain objects from domainProject are matched by the same key.
            UpdateProjectChildEntityOwners(wrapper.Project.Circuits_ProjectID, wrapper.ProjectCollaborationSummary.CircuitCollaborationSummaries, domainProject.Circuits, dataStore);
            UpdateProjectChildEntityOwners(wrapper.Project.ExternalLoadCircuits_ProjectID, wrapper.ProjectCollaborationSummary.ExternalLoadCircuitCollaborationSummaries, domainProject.ExternalLoadCircuits, dataStore);
            UpdateProjectChildEntityOwners(wrapper.Project.Panels_ProjectID, wrapper.ProjectCollaborationSummary.PanelCollaborationSummaries, domainProject.Panels, dataStore);
        }

        /// <summary>
        /// Walks the children listed in the DTO, not the domain collection, so a local child the
        /// server did not send is left alone. Each DTO key needs exactly one summary with that ID
        /// and one entity with that Key. A missing match throws GalviniaBaseException, and a
        /// duplicate makes SingleOrDefault throw InvalidOperationException. Entities handled before
        /// a throw keep their updated owner and revision.
        /// </summary>
        private void UpdateProjectChildEntityOwners(IEnumerable<IProjectChildEntity> dtoProjectChildEntities, IEnumerable<EntityCollaborationSummary> summaries, IEnumerable<IOwnedEntity> projectChildEntities, CompuTraceDataStore dataStore)
        {
            foreach (var key in dtoProjectChildEntities.Select(e => e.Key))
            {
                // Both lookups scan their whole list for every key, so the work grows with the
                // product of the list sizes.
                var summary = summaries.SingleOrDefault(e => e.ID == key);
                var circuit = projectChildEntities.SingleOrDefault(e => e.Key == key);
                if (summary == null || circuit == null)
                {
                    const string error = "Incomplete synchronization of project occurred.";
                    Logging.LogError(error);
                    throw new GalviniaBaseException(error);
                }

                summary.UpdateEntityOwner(circuit, dataStore);
                circuit.Owner.ClientRevision = circuit.Owner.ServerRevision;
            }
        }

        /// <summary>
        /// Apply the specified wrapper data to the Project into the provided data store
        /// without modifying any child circuits or panels.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyProjectMetadata(ProjectCollaborationWrapper wrapper, CompuTraceDataStore dataStore)
        {
            Project domainProject;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // ShallowTransformFromDto maps the project's own fields only, which is how
                // circuits and panels are left untouched.
                domainProject = new DtoTransformer().ShallowTransformFromDto(wrapper.Project, context) as Project;
            }
            // Applies the project's summary through UpdateEntityOwner, the general owner update,
            // where ApplyProject uses UpdateProjectOwner.
            wrapper.ProjectCollaborationSummary.UpdateEntityOwner(domainProject, dataStore);
            domainProject.Owner.ClientRevision = domainProject.Owner.ServerRevision;
        }

        /// <summary>
        /// Add a Circuit into the specified Project on the server.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="circuit"></param>
        /// <param name="circuitCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse AddCircuit(Project project, Circuit circuit, out CircuitCollaborationSummary circuitCollaborationSummary)
        {
            try
            {
                // Full transform of the circuit. The parent project is identified by its owner
                // summary, and the server returns the summary for the new circuit.
                var dto = (new DtoTransformer()).TransformToDto(circuit) as CircuitDto;
                circuitCollaborationSummary = Client.AddCircuit(ClientInstallation, project.ProjectOwner.ToCollaborationSummary<ProjectCollaborationSummary>(), dto);
                return Success();
            }
            catch (Exception ex)
            {
                circuitCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Update a Circuit on the server.
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="circuitCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse UpdateCircuit(Circuit circuit, out CircuitCollaborationSummary circuitCollaborationSummary)
        {
            try
            {
                var dto = (new DtoTransformer()).TransformToDto(circuit) as CircuitDto;
                // The circuit's own CircuitOwner summary goes with the DTO, and the returned
                // summary is the server's record after the update.
                circuitCollaborationSummary = Client.UpdateCircuit(ClientInstallation, circuit.CircuitOwner.ToCollaborationSummary<CircuitCollaborationSummary>(), dto);
                return Success();
            }
            catch (Exception ex)
            {
                circuitCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain a Circuit from the server.
        /// </summary>
        /// <param name="circuitID"></param>
        /// <param name="circuitCollaborationWrapper"></param>
        /// <returns></returns>
        public CollaborationResponse GetCircuit(Guid circuitID, out CircuitCollaborationWrapper circuitCollaborationWrapper)
        {
            try
            {
                // The wrapper pairs the circuit DTO with its collaboration summary, the two parts
                // ApplyCircuit uses.
                circuitCollaborationWrapper = Client.GetCircuit(ClientInstallation, circuitID);
                return Success();
            }
            catch (Exception ex)
            {
                circuitCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Delete the Circuit on the server.
        /// </summary>
        /// <param name="circuit"></param>
        /// <returns></returns>
        public CollaborationResponse DeleteCircuit(Circuit circuit)
        {
            try
            {
                // Only the owner summary is sent. Unlike DeleteProject, this call is not wrapped
                // in StartSynchronization and FinishSynchronization.
                Client.DeleteCircuit(ClientInstallation, circuit.CircuitOwner.ToCollaborationSummary<CircuitCollaborationSummary>());

                return Success();
            }
            catch (Exception ex)
            {
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Apply the specified wrapper data to the Circuit into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyCircuit(CircuitCollaborationWrapper wrapper, CompuTraceDataStore dataStore)
        {
            Circuit domainCircuit = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // The same steps as ApplyProject for a single circuit, except that a null result
                // is thrown without being logged and no child collections are walked.
                domainCircuit = new DtoTransformer().TransformFromDto(wrapper.Circuit, context) as Circuit;
            }
            if (domainCircuit == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of circuit occurred.");
            }
            wrapper.CircuitCollaborationSummary.UpdateEntityOwner(domainCircuit, dataStore);
            domainCircuit.Owner.ClientRevision = domainCircuit.Owner.ServerRevision;
        }

        /// <summary>
        /// Add an External Load Circuit into the specified Project on the server.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="extload"></param>
        /// <param name="extloadCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse AddExternalLoadCircuit(Project project, ExternalLoadCircuit extload, out ExternalLoadCircuitCollaborationSummary extloadCollaborationSummary)
        {
            try
            {
                // Mirrors AddCircuit: full transform, with the parent project identified by its
                // owner summary.
                var dto = (new DtoTransformer()).TransformToDto(extload) as ExternalLoadCircuitDto;
                extloadCollaborationSummary = Client.AddExternalLoadCircuit(ClientInstallation, project.ProjectOwner.ToCollaborationSummary<ProjectCollaborationSummary>(), dto);
                return Success();
            }
            catch (Exception ex)
            {
                extloadCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Update an External Load Circuit on the server.
        /// </summary>
        /// <param name="extload"></param>
        /// <param name="extloadCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse UpdateExternalLoadCircuit(ExternalLoadCircuit extload, out ExternalLoadCircuitCollaborationSummary extloadCollaborationSummary)
        {
            try
            {
                var dto = (new DtoTransformer()).TransformToDto(extload) as ExternalLoadCircuitDto;
                // The summary comes from the entity's general Owner property, where the circuit
                // and panel updates use CircuitOwner and PanelOwner.
                extloadCollaborationSummary = Client.UpdateExternalLoadCircuit(ClientInstallation, extload.Owner.ToCollaborationSummary<ExternalLoadCircuitCollaborationSummary>(), dto);
                return Success();
            }
            catch (Exception ex)
            {
                extloadCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain an External Load Circuit from the server.
        /// </summary>
        /// <param name="extloadID"></param>
        /// <param name="extloadCollaborationWrapper"></param>
        /// <returns></returns>
        public CollaborationResponse GetExternalLoadCircuit(Guid extloadID, out ExternalLoadCircuitCollaborationWrapper extloadCollaborationWrapper)
        {
            try
            {
                // The returned wrapper holds the DTO and summary that ApplyExternalLoadCircuit
                // uses.
                extloadCollaborationWrapper = Client.GetExternalLoadCircuit(ClientInstallation, extloadID);
                return Success();
            }
            catch (Exception ex)
            {
                extloadCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Delete the External Load Circuit on the server.
        /// </summary>
        /// <param name="extload"></param>
        /// <returns></returns>
        public CollaborationResponse DeleteExternalLoadCircuit(ExternalLoadCircuit extload)
        {
            try
            {
                // Like DeleteCircuit, this sends only the owner summary and is not wrapped in
                // synchronization calls.
                Client.DeleteExternalLoadCircuit(ClientInstallation, extload.Owner.ToCollaborationSummary<ExternalLoadCircuitCollaborationSummary>());
                return Success();
            }
            catch (Exception ex)
            {
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Apply the specified wrapper data to the External Load Circuit into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyExternalLoadCircuit(ExternalLoadCircuitCollaborationWrapper wrapper, CompuTraceDataStore dataStore)
        {
            ExternalLoadCircuit domainExtload = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // The cast fails to null if the DTO does not map to an ExternalLoadCircuit, which
                // leads to the throw below.
                domainExtload = new DtoTransformer().TransformFromDto(wrapper.ExternalLoadCircuit, context) as ExternalLoadCircuit;
            }
            if (domainExtload == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of circuit occurred.");
            }
            wrapper.ExternalLoadCircuitCollaborationSummary.UpdateEntityOwner(domainExtload, dataStore);
            domainExtload.Owner.ClientRevision = domainExtload.Owner.ServerRevision;
        }

        /// <summary>
        /// Add a Panel into the specified Project on the server.
        /// </summary>
        /// <param name="project"></param>
        /// <param name="panel"></param>
        /// <param name="panelCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse AddPanel(Project project, Panel panel, out PanelCollaborationSummary panelCollaborationSummary)
        {
            try
            {
                var dto = (new DtoTransformer()).TransformToDto(panel) as PanelDto;
                // The panel DTO comes from the full transform, and the parent project is
                // identified by its owner summary.
                panelCollaborationSummary = Client.AddPanel(ClientInstallation, project.ProjectOwner.ToCollaborationSummary<ProjectCollaborationSummary>(), dto);
                return Success();
            }
            catch (Exception ex)
            {
                panelCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Update a Panel on the server.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="panelCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse UpdatePanel(Panel panel, out PanelCollaborationSummary panelCollaborationSummary)
        {
            try
            {
                var dto = (new DtoTransformer()).TransformToDto(panel) as PanelDto;
                // The panel's PanelOwner summary goes with the DTO; the out summary is the
                // server's record after the update.
                panelCollaborationSummary = Client.UpdatePanel(ClientInstallation, panel.PanelOwner.ToCollaborationSummary<PanelCollaborationSummary>(), dto);
                return Success();
            }
            catch (Exception ex)
            {
                panelCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain a Panel from the server.
        /// </summary>
        /// <param name="panelID"></param>
        /// <param name="panelCollaborationWrapper"></param>
        /// <returns></returns>
        public CollaborationResponse GetPanel(Guid panelID, out PanelCollaborationWrapper panelCollaborationWrapper)
        {
            try
            {
                // The returned wrapper holds the DTO and summary that ApplyPanel uses.
                panelCollaborationWrapper = Client.GetPanel(ClientInstallation, panelID);
                return Success();
            }
            catch (Exception ex)
            {
                panelCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Delete the specified Panel on the server.
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public CollaborationResponse DeletePanel(Panel panel)
        {
            try
            {
                // Only the owner summary identifies the panel; no synchronization calls surround
                // this delete.
                Client.DeletePanel(ClientInstallation, panel.PanelOwner.ToCollaborationSummary<PanelCollaborationSummary>());

                return Success();
            }
            catch (Exception ex)
            {
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Apply the specified wrapper data to the Panel into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyPanel(PanelCollaborationWrapper wrapper, CompuTraceDataStore dataStore)
        {
            Panel domainPanel = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // Same steps as ApplyCircuit for a panel: short-lived context, null check,
                // summary, then revision.
                domainPanel = new DtoTransformer().TransformFromDto(wrapper.Panel, context) as Panel;
            }
            if (domainPanel == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of panel occurred.");
            }
            wrapper.PanelCollaborationSummary.UpdateEntityOwner(domainPanel, dataStore);
            domainPanel.Owner.ClientRevision = domainPanel.Owner.ServerRevision;
        }

        /// <summary>
        /// unitID goes to the service as given; the default null is sent as null. The five
        /// list-item methods share this shape and out type and differ only in the service operation
        /// they call.
        /// </summary>
        public CollaborationResponse GetUserDefinedEntityListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> userDefinedEntityCollaborationSummaries, int? unitID = null)
        {
            try
            {
                userDefinedEntityCollaborationSummaries = Client.GetUserDefinedEntityListItemCollaborationSummaries(ClientInstallation, unitID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummaries = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Calls the process fluid list-item operation in the same way.
        /// </summary>
        public CollaborationResponse GetProcessFluidListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> userDefinedEntityCollaborationSummaries, int? unitID = null)
        {
            try
            {
                userDefinedEntityCollaborationSummaries = Client.GetProcessFluidListItemCollaborationSummaries(ClientInstallation, unitID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummaries = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Calls the pipe type list-item operation in the same way.
        /// </summary>
        public CollaborationResponse GetPipeTypeListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> userDefinedEntityCollaborationSummaries, int? unitID = null)
        {
            try
            {
                userDefinedEntityCollaborationSummaries = Client.GetPipeTypeListItemCollaborationSummaries(ClientInstallation, unitID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummaries = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Calls the insulation type list-item operation in the same way.
        /// </summary>
        public CollaborationResponse GetInsulationTypeListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> userDefinedEntityCollaborationSummaries, int? unitID = null)
        {
            try
            {
                userDefinedEntityCollaborationSummaries = Client.GetInsulationTypeListItemCollaborationSummaries(ClientInstallation, unitID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummaries = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Calls the heat sink list-item operation in the same way.
        /// </summary>
        public CollaborationResponse GetHeatSinkListItemCollaborationSummaries(out IEnumerable<UserDefinedEntityListItemCollaborationSummary> userDefinedEntityCollaborationSummaries, int? unitID = null)
        {
            try
            {
                userDefinedEntityCollaborationSummaries = Client.GetHeatSinkListItemCollaborationSummaries(ClientInstallation, unitID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummaries = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Returns full UserDefinedEntityCollaborationSummary objects rather than the list-item
        /// summaries of the methods above.
        /// </summary>
        public CollaborationResponse GetUserDefinedEntityCollaborationSummaries(out IEnumerable<UserDefinedEntityCollaborationSummary> userDefinedEntityCollaborationSummaries, int? unitID = null)
        {
            try
            {
                userDefinedEntityCollaborationSummaries = Client.GetUserDefinedEntityCollaborationSummaries(ClientInstallation, unitID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummaries = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Obtain the summary for one User Defined Entity specified by ID.
        /// </summary>
        /// <param name="userDefinedEntityID"></param>
        /// <param name="userDefinedEntityCollaborationSummary"></param>
        /// <returns></returns>
        public CollaborationResponse GetUserDefinedEntityCollaborationSummary(Guid userDefinedEntityID, out UserDefinedEntityCollaborationSummary userDefinedEntityCollaborationSummary)
        {
            try
            {
                // Looks up one summary by ID; on a recognised failure the out value is null.
                userDefinedEntityCollaborationSummary = Client.GetUserDefinedEntityCollaborationSummary(ClientInstallation, userDefinedEntityID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse GetUserDefinedEntityProcessFluid(Guid userDefinedEntityID, out UDEWrapperProcessFluid userDefinedEntityCollaborationWrapper)
        {
            try
            {
                // The typed wrapper returned here is what ApplyProcessFluid takes.
                userDefinedEntityCollaborationWrapper = Client.GetUserDefinedEntityProcessFluid(ClientInstallation, userDefinedEntityID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse GetUserDefinedEntityPipeType(Guid userDefinedEntityID, out UDEWrapperPipeType userDefinedEntityCollaborationWrapper)
        {
            try
            {
                // The typed wrapper returned here is what ApplyPipeType takes.
                userDefinedEntityCollaborationWrapper = Client.GetUserDefinedEntityPipeType(ClientInstallation, userDefinedEntityID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse GetUserDefinedEntityInsulationType(Guid userDefinedEntityID, out UDEWrapperInsulationType userDefinedEntityCollaborationWrapper)
        {
            try
            {
                // The typed wrapper returned here is what ApplyInsulationType takes.
                userDefinedEntityCollaborationWrapper = Client.GetUserDefinedEntityInsulationType(ClientInstallation, userDefinedEntityID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse GetUserDefinedEntityHeatSink(Guid userDefinedEntityID, out UDEWrapperHeatSink userDefinedEntityCollaborationWrapper)
        {
            try
            {
                // The typed wrapper returned here is what ApplyHeatSink takes.
                userDefinedEntityCollaborationWrapper = Client.GetUserDefinedEntityHeatSink(ClientInstallation, userDefinedEntityID);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationWrapper = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse GetUserDefinedEntities(out List<UserDefinedEntityCollaborationWrapper> userDefinedEntityCollaborationWrappers)
        {
            try
            {
                // Returns a List of wrappers, each of which ApplyUserDefinedEntity can apply.
                userDefinedEntityCollaborationWrappers = Client.GetUserDefinedEntities(ClientInstallation);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationWrappers = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse ClaimUserDefinedEntity(UserDefinedEntityCollaborationSummary clientCollaborationSummary, out UserDefinedEntityCollaborationSummary userDefinedEntityCollaborationSummary)
        {
            try
            {
                // The client's summary is sent as given and the server's answer comes back in the
                // out parameter.
                userDefinedEntityCollaborationSummary = Client.ClaimUserDefinedEntity(ClientInstallation, clientCollaborationSummary);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse AddUserDefinedEntity(IOwnedEntity userDefinedEntity, out UserDefinedEntityCollaborationSummary userDefinedEntityCollaborationSummary)
        {
            try
            {
                // The entity is typed only as IOwnedEntity. TransformToDto picks the DTO type, and
                // the result is sent as IUserDefinableKeyEntity.
                var dto = (new DtoTransformer()).TransformToDto(userDefinedEntity) as IUserDefinableKeyEntity;
                userDefinedEntityCollaborationSummary = Client.AddUserDefinedEntity(ClientInstallation, dto);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        public CollaborationResponse UpdateUserDefinedEntity(UserDefinedEntityCollaborationSummary clientCollaborationSummary, object userDefinedEntity, out UserDefinedEntityCollaborationSummary userDefinedEntityCollaborationSummary)
        {
            try
            {
                // Takes the entity as object and the summary from the caller, instead of reading
                // it from the entity's owner as the circuit and panel updates do.
                var dto = (new DtoTransformer()).TransformToDto(userDefinedEntity) as IUserDefinableKeyEntity;
                userDefinedEntityCollaborationSummary = Client.UpdateUserDefinedEntity(ClientInstallation, clientCollaborationSummary, dto);
                return Success();
            }
            catch (Exception ex)
            {
                userDefinedEntityCollaborationSummary = null;
                var response = GetResponse(ex);
                if (response != null) return response;
                throw;
            }
        }

        /// <summary>
        /// Apply the specified wrapper data to the User Defined Entity into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyProcessFluid(UDEWrapperProcessFluid wrapper, CompuTraceDataStore dataStore)
        {
            ProcessFluid domainUde = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // No collaboration summary is applied for this type; after the transform, only the
                // owner's ClientRevision is set to its ServerRevision.
                domainUde = new DtoTransformer().TransformFromDto(wrapper.UserDefinedEntity, context) as ProcessFluid;
            }
            if (domainUde == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of panel occurred.");
            }
            domainUde.Owner.ClientRevision = domainUde.Owner.ServerRevision;
        }

        /// <summary>
        /// Apply the specified wrapper data to the User Defined Entity into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyPipeType(UDEWrapperPipeType wrapper, CompuTraceDataStore dataStore)
        {
            PipeType domainUde = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // Same steps as ApplyProcessFluid, with the result required to be a PipeType.
                domainUde = new DtoTransformer().TransformFromDto(wrapper.UserDefinedEntity, context) as PipeType;
            }
            if (domainUde == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of panel occurred.");
            }
            domainUde.Owner.ClientRevision = domainUde.Owner.ServerRevision;
        }

        /// <summary>
        /// Apply the specified wrapper data to the User Defined Entity into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyInsulationType(UDEWrapperInsulationType wrapper, CompuTraceDataStore dataStore)
        {
            InsulationType domainUde = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // Same steps as ApplyProcessFluid, with the result required to be an
                // InsulationType.
                domainUde = new DtoTransformer().TransformFromDto(wrapper.UserDefinedEntity, context) as InsulationType;
            }
            if (domainUde == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of panel occurred.");
            }
            domainUde.Owner.ClientRevision = domainUde.Owner.ServerRevision;
        }

        /// <summary>
        /// Apply the specified wrapper data to the User Defined Entity into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyHeatSink(UDEWrapperHeatSink wrapper, CompuTraceDataStore dataStore)
        {
            HeatSink domainUde = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // Same steps as ApplyProcessFluid, with the result required to be a HeatSink.
                domainUde = new DtoTransformer().TransformFromDto(wrapper.UserDefinedEntity, context) as HeatSink;
            }
            if (domainUde == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of panel occurred.");
            }
            domainUde.Owner.ClientRevision = domainUde.Owner.ServerRevision;
        }

        /// <summary>
        /// Apply the specified wrapper data to the User Defined Entity into the provided data store.
        /// </summary>
        /// <param name="wrapper"></param>
        /// <param name="dataStore"></param>
        public void ApplyUserDefinedEntity(UserDefinedEntityCollaborationWrapper wrapper, CompuTraceDataStore dataStore)
        {
            IOwnedEntity domainUde = null;
            using (var context = new DtoTransformationContext(dataStore))
            {
                // The result only has to implement IOwnedEntity, so this one method covers any
                // user defined entity type. Unlike the typed Apply methods above, it also applies
                // the wrapper's summary.
                domainUde = new DtoTransformer().TransformFromDto(wrapper.UserDefinedEntity, context) as IOwnedEntity;
            }
            if (domainUde == null)
            {
                throw new GalviniaBaseException("Incomplete synchronization of project occurred.");
            }

            wrapper.UserDefinedEntityCollaborationSummary.UpdateEntityOwner(domainUde, dataStore);
            domainUde.Owner.ClientRevision = domainUde.Owner.ServerRevision;
        }

        #region Response Helpers

        /// <summary>
        /// Every remote call that returns without throwing passes through here, so one successful
        /// call ends an offline period and clears _offlineDetectedTime.
        /// </summary>
        private CollaborationResponse Success()
        {
            IsOnline = true;
            return new CollaborationResponse(e_CollaborationResponseCode.Success, null);
        }

        /// <summary>
        /// The checks run in this order because FaultException and EndpointNotFoundException both
        /// derive from CommunicationException; testing that first would report a service fault or a
        /// missing endpoint as a plain ServerOffline. A fault means the server answered, so
        /// IsOnline is left as it is, while the three other branches set it false. Anything else
        /// gives null, which every caller turns into a rethrow.
        /// </summary>
        private CollaborationResponse GetResponse(Exception exception)
        {
            if (exception is FaultException)
            {
                var faultException = exception as FaultException;
                // Null when the fault carries no CollaborationFault detail; the response is still
                // built from it, and nothing is logged.
                var faultDetail = GetCollaborationFault(faultException);
                LogCollaborationFault(faultDetail, faultException);
                return new CollaborationResponse(faultDetail);
            }
            else if (exception is EndpointNotFoundException)
            {
                // The setter records the time only if the client was online, so
                // ShouldRetryOfflineServer counts from the first failure.
                IsOnline = false;
                Logging.GetLogger(e_LoggingCategory.CollaborationServer).Info("Server not available");
                Logging.GetLogger(e_LoggingCategory.General).Info("Server not available");
                return new CollaborationResponse(e_CollaborationResponseCode.ServerOffline, null);
            }
            else if (exception is TimeoutException)
            {
                // A timeout has its own response code but starts the same offline window as an
                // unreachable endpoint.
                IsOnline = false;
                Logging.GetLogger(e_LoggingCategory.CollaborationServer).Info("Call to server timed out.");
                Logging.GetLogger(e_LoggingCategory.General).Info("Call to server timed out.");
                return new CollaborationResponse(e_CollaborationResponseCode.Timeout, null);
            }
            // Mono's WCF passes a failed HTTP request on as the WebException itself, where .NET's
            // wraps it in a CommunicationException.
            else if (exception is CommunicationException || exception is System.Net.WebException)
            {
                // Also covers CommunicationObjectFaultedException, which derives from
                // CommunicationException and is thrown by calls on a faulted channel kept during
                // the offline window.
                IsOnline = false;
                Logging.GetLogger(e_LoggingCategory.CollaborationServer).Info("Server not available");
                Logging.GetLogger(e_LoggingCategory.General).Info("Server not available");
                return new CollaborationResponse(e_CollaborationResponseCode.ServerOffline, null);
            }

            return null;
        }

        /// <summary>
        /// Only FaultException&lt;T&gt; with T assignable to CollaborationFault yields a detail. A
        /// plain FaultException, or one with another detail type, gives null.
        /// </summary>
        private CollaborationFault GetCollaborationFault(FaultException faultException)
        {
            // First, determine if the underlying type is a generic whose generic argument is from CollaborationFault
            var faultExceptionType = faultException.GetType();
            if (faultExceptionType.IsGenericType)
            {
                // FaultException<T> has a single type argument, so index 0 is T.
                var faultType = faultExceptionType.GetGenericArguments()[0]; 
                if (typeof(CollaborationFault).IsAssignableFrom(faultType))
                {
                    // Detail is read by reflection because T is known only at run time; the cast
                    // returns it typed as CollaborationFault.
                    var detailProperty = faultExceptionType.GetProperty("Detail");
                    return detailProperty.GetValue(faultException, null) as CollaborationFault;
                }
            }
            return null;
        }

        private void LogCollaborationFault(CollaborationFault collabFault, FaultException exception)
        {
            // A null fault is not logged; the caller has already built its response from it.
            if (collabFault != null)
            {
                var message = String.Format("CLIENT COLLABORATION ERROR: caller: {0}, operation: {1} error: {2}", collabFault.GetCallerMessage(), collabFault.OperationName, collabFault.GetLogMessage());
                // The same message goes to both the collaboration server log and the general log.
                Logging.GetLogger(e_LoggingCategory.CollaborationServer).Error(message);
                Logging.GetLogger(e_LoggingCategory.General).Error(message);
            }
        }

        /// <summary>
        /// Only meaningful while offline, when _offlineDetectedTime holds the moment of going
        /// offline. Example: offline 120 s ago gives 120 &gt;= 300, false, so the cached channel is
        /// kept.
        /// </summary>
        private bool ShouldRetryOfflineServer()
        {
            return (DateTime.Now - _offlineDetectedTime).TotalSeconds >= RETRY_SERVER_SECONDS;
        }

        #endregion

        #endregion
    }
}
