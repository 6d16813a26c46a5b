/*
 * Exposes one project's panels, breakers and circuit loads to callers by passing each operation to
 * an IPanelAggregate domain object and caching some results in its own properties. Each
 * constructor finds the current user (which throws if the user is unknown), records the selected
 * project and subscribes to the domain's events. The domain's events are then raised again as this
 * class's own events, with validation results split into normal and overloaded events. The class
 * also implements IPanelDataService, and _dataService points back at this instance, so
 * data-service calls come back into this class before they reach the domain. Dispose detaches
 * those subscriptions and disposes the domain, which leaves _domain null.
 */
using CompuTrace.DataService.Interface;
using Newtonsoft.Json;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace ProjectCircuitPanel.V3.DomainModel
{
    public class ProjectModel : IProjectModel, IPanelDataService, IDisposable
    {
        /// <summary>
        /// Cached projects: every project after LoadProjects or GetProjects, or a single project
        /// after LoadProject.
        /// </summary>
        private IList<IProject> _projects;
    
      
        protected virtual IPanelDataService _dataService { get; set; }

        protected IPanelAggregate _domain { get; set; }

        protected readonly string Default_BreakerNameFormatPattern = "Breaker {0}";
        protected readonly string Default_BreakerPhaseTypeId = "1";

        public virtual IList<IPanel> Panels { get; set; } = new List<IPanel>();

        /// <summary>
        /// Uses the Windows identity of the running process to find the user, then caches every
        /// project before taking the phase types and subscribing to domain events.
        /// </summary>
        public ProjectModel(Guid projectID, IPanelAggregate panelDomain)
        {
            _domain = panelDomain;
            _dataService = this;

        
            if (_dataService != null)
            {
                // GetUserByUserName throws when no user matches, so construction fails for an
                // unknown account.
                IUser currentUser = _dataService.GetUserByUserName(WindowsIdentity.GetCurrent().Name);
                UserId = currentUser.UserID;
                UserSID = currentUser.WindowsUserSecurityIdentifier; ;
            }
            SelectedProjectID = projectID;
            LoadProjects();

            // Copied into a new list, so later changes to the domain's sequence are not reflected
            // until LoadProject runs again.
            BreakerPhaseTypes = panelDomain.BreakerPhaseTypes.ToList<IPhase>();
            // These subscriptions keep this instance referenced by the domain until Dispose(true)
            // removes them.
            panelDomain.Panel_Added += OnDomainPanel_Added;
            panelDomain.CircuitBreakerLoad_Assigned += OnCircuitBreakerLoad_Assigned;
            panelDomain.CircuitBreakerLoad_Unassigned += OnCircuitBreakerLoad_Unassigned;
            panelDomain.Panel_Deleted += OnDomainPanel_Deleted;
            panelDomain.Breaker_Added += OnDomainBreaker_Added;
            panelDomain.Breaker_Deleted += OnDomainBreaker_Deleted;

            panelDomain.Panel_Validated +=OnDomainPanel_Validated;
        }

        /// <summary>
        /// Same as the first constructor, except that the user name is passed in and only the given
        /// project is loaded into the cache.
        /// </summary>
        public ProjectModel(Guid projectID, IPanelAggregate panelDomain, string currentUserName)
        {
            _domain = panelDomain;
            _dataService = this;


            if (_dataService != null)
            {
                IUser currentUser = _dataService.GetUserByUserName(currentUserName);
                UserId = currentUser.UserID;
                UserSID = currentUser.WindowsUserSecurityIdentifier; ;
            }
            SelectedProjectID = projectID;
            // LoadProject does nothing when projectID already equals the domain's ProjectID, which
            // leaves _projects unset in that case.
            LoadProject(projectID);
            BreakerPhaseTypes = panelDomain.BreakerPhaseTypes.ToList<IPhase>();
            panelDomain.Panel_Added += OnDomainPanel_Added;
            panelDomain.CircuitBreakerLoad_Assigned += OnCircuitBreakerLoad_Assigned;
            panelDomain.CircuitBreakerLoad_Unassigned += OnCircuitBreakerLoad_Unassigned;
            panelDomain.Panel_Deleted += OnDomainPanel_Deleted;
            panelDomain.Breaker_Added += OnDomainBreaker_Added;
            panelDomain.Breaker_Deleted += OnDomainBreaker_Deleted;

            panelDomain.Panel_Validated += OnDomainPanel_Validated;
        }
       
        /// <summary>
        /// Takes the selected project from the domain and loads no projects, so _projects stays
        /// unset until GetProjects or LoadProject runs.
        /// </summary>
        public ProjectModel(IPanelAggregate panelDomain, string currentUserName)
        {
            _domain = panelDomain;
            _dataService = this;


            if (_dataService != null)
            {
                IUser currentUser = _dataService.GetUserByUserName(currentUserName);
                UserId = currentUser.UserID;
                UserSID = currentUser.WindowsUserSecurityIdentifier; ;
            }
            SelectedProjectID = panelDomain.ProjectID;
            BreakerPhaseTypes = panelDomain.BreakerPhaseTypes.ToList<IPhase>();
            panelDomain.Panel_Added += OnDomainPanel_Added;
            panelDomain.CircuitBreakerLoad_Assigned += OnCircuitBreakerLoad_Assigned;
            panelDomain.CircuitBreakerLoad_Unassigned += OnCircuitBreakerLoad_Unassigned;
            panelDomain.Panel_Deleted += OnDomainPanel_Deleted;
            panelDomain.Breaker_Added += OnDomainBreaker_Added;
            panelDomain.Breaker_Deleted += OnDomainBreaker_Deleted;

            panelDomain.Panel_Validated += OnDomainPanel_Validated;
        }

        #region Event Handlers

        /// <summary>
        /// Turns one domain validation into exactly one main-breaker event and exactly one
        /// transformer event, and passes the panel as the sender of both.
        /// </summary>
        private void OnDomainPanel_Validated(object sender, EventArgs e)
        {
            // If the sender is not an IPanel, the cast yields null and no event is raised.
            IPanel panel = sender as IPanel;
         
            if (panel != null)
            {
                // release the event
                if (panel.IsMainBreakerOverloaded)
                {
                    this.Panel_MainBreakerSize_OverLoaded?.Invoke(panel, e);
                }
                else
                {
                    this.Panel_MainBreakerSize_Normal?.Invoke(panel, e);
                }
                if (panel.IsTransformerOverloaded)
                {
                    this.Panel_TransformerSize_OverLoaded?.Invoke(panel, e);
                }
                else
                {
                    this.Panel_TransformerSize_Normal?.Invoke(panel, e);
                }
            }
        }

        /// <summary>
        /// Re-raised copies of the domain's events, so that listeners subscribe to this model
        /// instead of the domain.
        /// </summary>
        public virtual event EventHandler<BreakerLoadEventArgs> CircuitBreakerLoad_Assigned;
        public virtual event EventHandler<BreakerLoadEventArgs> CircuitBreakerLoad_Unassigned;
        public virtual event EventHandler<EventArgs> Panel_Added;
        public virtual event EventHandler<EventArgs> Panel_Deleted;
        public virtual event EventHandler<EventArgs> Breaker_Added;
        public virtual event EventHandler<EventArgs> Breaker_Deleted;
        public virtual event EventHandler<EventArgs> Panel_TransformerSize_Normal;
        public virtual event EventHandler<EventArgs> Panel_MainBreakerSize_Normal;
        public virtual event EventHandler<EventArgs> Panel_TransformerSize_OverLoaded;
        public virtual event EventHandler<EventArgs> Panel_MainBreakerSize_OverLoaded;

        #endregion Event Handlers
        #region Assets

        /// <summary>
        /// Phase types as they were when the object was constructed or when LoadProject last
        /// replaced them.
        /// </summary>
        public virtual List<IPhase> BreakerPhaseTypes { get; set; }

        #endregion Assets
        #region Tasks

        public virtual void LoadProject(Guid projectGuid)
        {
            // The Guid is compared with a nullable Guid; a project already loaded in the domain is
            // skipped, so calling again with the same id does not reload.
            if (projectGuid != _domain?.ProjectID)
            {
                _domain.LoadProject(projectGuid);
                _projects = new List<IProject>();
                // The cache is replaced by a one-element list that holds only this project.
                _projects.Add(_domain.GetProject(projectGuid));
                SelectedProjectID = projectGuid;
                BreakerPhaseTypes = _domain.BreakerPhaseTypes.ToList<IPhase>();
            }
        }

        public virtual ILoad AssignBreakerLoad(Guid panelId, Guid breakerId, Guid loadId)
        {
            return _domain.AssignBreakerLoad(panelId, breakerId, loadId);
        }
        /// <summary>
        /// Unassigns in the domain first, then returns the breaker from the cached Panels, or null
        /// if no breaker has that id.
        /// </summary>
        public virtual IBreaker UnassignBreakerLoad(Guid panelId, Guid breakerId, Guid loadId)
        {
            // when you delete the load, you remove the load reference from the breaker. just unassign the load and return the breakerload
            _domain.UnassignBreakerLoad(panelId, breakerId, loadId);
            // The lookup happens after the domain call, so when it throws, the load has already
            // been unassigned in the domain.
            IPanel panel = Panels.FirstOrDefault(pnl => pnl.PanelID == panelId);

            if (panel == null || panel.Breakers == null)
            {
                throw new InvalidOperationException("Panel Breakers not found.");
            }

            return panel.Breakers.FirstOrDefault(bkr => bkr.BreakerID == breakerId);
        }
        #endregion Tasks

        #region Implementation of IPanelDataService
      
        /// <summary>
        /// Uses SelectedProjectID when it is set; otherwise it takes the first cached project,
        /// stores that id as the selection, and queries the domain for it.
        /// </summary>
        IEnumerable<ICircuitLoad> IPanelDataService.GetProjectCircuits()
        {
           Guid selectedProjectId = Guid.Empty;
            if(SelectedProjectID == null)
            {
                selectedProjectId = _projects.FirstOrDefault().ProjectID;
                SelectedProjectID = selectedProjectId;
            }
            else
            {
                selectedProjectId = SelectedProjectID ?? Guid.Empty;
            }
            return _domain.GetProjectCircuits(selectedProjectId);
        }


        public IEnumerable<IPanel> GetPanelsByProjectId(Guid projectId)
        {
            return _domain.GetPanels(projectId);
        }

        /// <summary>
        /// Matches on Username by ordinal, case-sensitive string equality and returns the first
        /// match.
        /// </summary>
        public IUser GetUserByUserName(string userName)
        {
            var user = _domain.GetUsers().FirstOrDefault(usr => usr.Username == userName);
            if (user == null)
            {
                throw new NullReferenceException("User '" + userName + "' not found");
            }
            return user;
        }
        #endregion Implementation of IPanelDataService

        #region Properties

        public virtual Guid? SelectedProjectID { get; set; }

        public virtual Guid UserId { get; set; }
        public virtual string UserSID { get; set; }

        public virtual IList<ICircuit> Circuits { get; set; }
        public virtual IList<ICircuitLoad> CircuitLoads { get; set; }

        public int TotalBreakers { get; set; }
        public int TotalActiveBreakers { get; set; }
        public int TotalSpareBreakers { get; set; }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Refreshes the cache of all projects as a side effect, so a later unselected
        /// GetProjectCircuits picks the first of them.
        /// </summary>
        public virtual IList<IProject> GetProjects()
        {
            _projects = _domain.GetProjects();
            return _projects;
        }

        public virtual IProject GetProject(Guid  projectId)
        {
            return _domain.GetProject(projectId);
        }

        /// <summary>
        /// Goes through _dataService, which is this instance, so it reaches the explicit
        /// implementation above and its fallback to the first project; the result is cached in
        /// CircuitLoads.
        /// </summary>
        public virtual IList<ICircuitLoad> GetProjectCircuits()
        {
             CircuitLoads = _dataService.GetProjectCircuits().ToList<ICircuitLoad>();
            return CircuitLoads;
        }
        /// <summary>
        /// Skips the selected-project logic and does not change SelectedProjectID; CircuitLoads is
        /// still overwritten.
        /// </summary>
        public virtual IList<ICircuitLoad> GetProjectCircuitsById(Guid projectId)
        {
            CircuitLoads = _domain.GetProjectCircuits(projectId).ToList<ICircuitLoad>();
            return CircuitLoads;
        }
      
        /// <summary>
        /// Searches the breakers of every cached panel, so a breaker added in the domain but not
        /// yet present in Panels is not found.
        /// </summary>
        public virtual IBreaker GetBreakerById(Guid breakerId)
        {
            return Panels.SelectMany(pnl => pnl.Breakers).FirstOrDefault(bkr => bkr.BreakerID == breakerId);
        }

        public virtual IList<IPanel> GetProjectPanelsById(Guid projectId)
        {
            // Set ProjectID
            var panels = _dataService.GetPanelsByProjectId(projectId);
            // The selection changes even when the domain returns no panels.
            SelectedProjectID = projectId;

            // Returns an empty list instead of null, so callers can enumerate the result directly.
            if (panels == null)
            {
                return new List<IPanel>();
            }

            return panels.ToList<IPanel>();
        }

      
        /// <summary>
        /// Performs load validation on the panel
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public virtual bool ValidatePanelCircuitBreakerLoad(IPanel panel)
        {
            // A panel with no breakers counts as failed, and the domain is not called.
            if(panel.Breakers == null || panel.Breakers.Count == 0)
            {
                return false;
            }

            bool isSuccess = false;
            // Returns true only if ValidateLoad returns normally; any exception is swallowed and
            // reported as false.
            try
            {
                _domain.ValidateLoad(panel);
                isSuccess = true;
            }
            catch (Exception )
            {
            }
            return isSuccess;
        }
        /// <summary>
        /// Stamps the current user's SID as owner before adding the panel to the domain.
        /// </summary>
        public IPanel AddPanel(IPanel panel)
        {
            try
            {
                Guid projectId = panel.ProjectID;
                panel.PanelOwnerUserSID = UserSID;
                IPanel panelResult =  _domain.AddPanel(panel);
                // Replaces the cached Panels with the domain's collection, so later lookups by
                // PanelID also see the new panel.
                this.Panels = _domain.Panels;

                return panelResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites the panel's owner SID and ProjectID before saving, so whatever ProjectID the
        /// caller set is discarded.
        /// </summary>
        public IPanel Save(IPanel panel)
        {
            try
            {
                Guid projectId = SelectedProjectID ?? Guid.Empty;
                panel.PanelOwnerUserSID = UserSID;

                // With no project selected, the panel is saved under Guid.Empty.
                panel.ProjectID = projectId;

                return _domain.SavePanel(panel);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The method returns true on success; a domain failure is rethrown as
        /// InvalidOperationException with the original exception as inner.
        /// </summary>
        public virtual bool Delete(IPanel panel)
        {
            bool result = true;
            try
            {
                _domain.DeletePanel(panel);
            }
            catch (Exception exc)
            {
                result = false;
                throw new InvalidOperationException("ProjectModel.Delete Panel failed with an exception.", exc);

            }
            return result;
        }

        /// <summary>
        /// Deletes the panel breaker
        /// </summary>
        /// <param name="breaker"></param>
        /// <returns></returns>
        public bool Delete(IBreaker breaker)
        {/*
            - Make sure no circuit is assigned to this breaker( should be taken care of from controller)
            *Find the panel
            *remove the breaker from the panel in the domain
            *remove the breaker from breaker collection on the panel
            ***/

            bool result = true;
            // The owning panel is found through breaker.PanelID in the cached Panels, not through
            // the domain.
            try
            {
                IPanel panelToDeleteFrom = Panels.FirstOrDefault(pnl => pnl.PanelID == breaker.PanelID);
                // Deletes in the domain first, then removes the breaker from the cached panel's
                // Breakers so that later GetBreakerById calls do not return it.
                _domain.DeleteBreaker(panelToDeleteFrom,breaker);

                // refresh the breaker list in Panel
                panelToDeleteFrom.Breakers.Remove(breaker);
            }
            catch (Exception exc)
            {
                result = false;
                // The exception is written to the trace output before being wrapped, so the detail
                // is kept even when a caller discards it.
                System.Diagnostics.Trace.WriteLine(exc.ToString());
                throw new InvalidOperationException("ProjectModel.Delete Breaker failed with an exception.", exc);
            }
            return result;
        }

        /// <summary>
        /// Domain failures are traced and then rethrown as InvalidOperationException with the
        /// original exception as inner.
        /// </summary>
        public IBreaker AddBreaker(IPanel panel)
        {
            try
            {
               return  _domain.AddBreaker(panel);
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
                throw new InvalidOperationException("ProjectModel.Add Breaker failed with an exception.", exc);
            }

        }

        /// <summary>
        /// Returns "Undefined" when the panel has no owner SID, "Owned" when the SID equals the
        /// current UserSID (an ordinal comparison), and otherwise "NotOwned".
        /// </summary>
        public virtual string CheckIsPanelOwnedByTheCurrentUser(Guid panelId)
        {
            IPanel panel = Panels.FirstOrDefault(p => p.PanelID == panelId);
            string resultValue = "NotOwned";

            if (string.IsNullOrEmpty(panel.PanelOwnerUserSID))
            {
                resultValue = "Undefined";
            }
            else if (panel.PanelOwnerUserSID.Equals(UserSID))
            {
                resultValue = "Owned";
            }
            return resultValue;
        }
        /// <summary>
        /// Looks up the panel in the cached Panels and goes through the virtual ChangeOwnership, so
        /// subclasses can intercept this path.
        /// </summary>
        public virtual void ChangeOwnershipToCurrentUser(Guid panelId)
        {
            var panel = Panels.FirstOrDefault(p => p.PanelID == panelId);

            ChangeOwnership(panel, UserId);
        }
        /// <summary>
        /// Calls the domain directly, without going through the overridable ChangeOwnership used by
        /// the overload that takes an id.
        /// </summary>
        public virtual void ChangeOwnershipToCurrentUser(IPanel panel)
        {
            // update the domain model
            _domain.ChangePanelOwner(panel, UserId);
        }

        #endregion Public Methods

        #region Private
        /// <summary>
        /// Called only by the first constructor, to fill the cache with every project.
        /// </summary>
        void LoadProjects()
        {
            _projects = _domain.GetProjects();
        }

        #endregion Private

        #region Protected Methods

        /// <summary>
        /// Passes the panel and user id to the domain; exceptions are rethrown unchanged.
        /// </summary>
        protected virtual void ChangeOwnership(IPanel panel, Guid userId)
        {
            try
            {
                _domain.ChangePanelOwner(panel, userId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion ProtectedMethods


        #region Dispose

        // To detect redundant calls
        private bool disposedValue = false;

        /// <summary>
        /// Forwarders for the domain's events keep the domain's sender and arguments.
        /// </summary>
        private void OnDomainPanel_Added(object sender, EventArgs e)
        {
            this.Panel_Added?.Invoke(sender, e);
        }

        private void OnDomainPanel_Deleted(object sender, EventArgs e)
        {
            this.Panel_Deleted?.Invoke(sender, e);
        }

        private void OnDomainBreaker_Added(object sender, EventArgs e)
        {
            this.Breaker_Added?.Invoke(sender, e);
        }
        private void OnDomainBreaker_Deleted(object sender, EventArgs e)
        {
            this.Breaker_Deleted?.Invoke(sender, e);
        }       
        
        private void OnCircuitBreakerLoad_Assigned(object sender, EventArgs e)
        {
            // The `as` cast passes null arguments to listeners when the domain raises anything
            // other than BreakerLoadEventArgs.
            this.CircuitBreakerLoad_Assigned?.Invoke(sender,e as BreakerLoadEventArgs);
        }
        private void OnCircuitBreakerLoad_Unassigned(object sender, EventArgs e)
        {
            this.CircuitBreakerLoad_Unassigned?.Invoke(sender, e as BreakerLoadEventArgs);
        }

        /// <summary>
        /// The disposedValue check makes a second call do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Detaches all seven domain subscriptions that the constructors added, so the
                    // domain no longer holds this instance.
                    _domain.Panel_Added -= OnDomainPanel_Added;
                    _domain.CircuitBreakerLoad_Assigned -= OnCircuitBreakerLoad_Assigned;
                    _domain.CircuitBreakerLoad_Unassigned -= OnCircuitBreakerLoad_Unassigned;
                    _domain.Panel_Deleted -= OnDomainPanel_Deleted;
                    _domain.Breaker_Added -= OnDomainBreaker_Added;
                    _domain.Breaker_Deleted -= OnDomainBreaker_Deleted;
                    _domain.Panel_Validated -= OnDomainPanel_Validated;

                    // Clearing this object's own events releases every listener in a single step.
                    CircuitBreakerLoad_Assigned = null;
                    CircuitBreakerLoad_Unassigned = null;
                    Panel_Added = null;
                    Panel_Deleted = null;
                    Breaker_Added = null;
                    Breaker_Deleted = null;
                    Panel_MainBreakerSize_Normal = null;
                    Panel_MainBreakerSize_OverLoaded = null;
                    Panel_TransformerSize_Normal = null;
                    Panel_TransformerSize_OverLoaded = null;
                }

                ((IDisposable)_domain).Dispose();
                // After this, any method that uses _domain fails, so the model cannot be used once
                // it is disposed.
                _domain = null;
                disposedValue = true;
            }
        }

        /// <summary>
        /// Disposes managed state through Dispose(true), which detaches events and disposes the
        /// domain.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
    
}
