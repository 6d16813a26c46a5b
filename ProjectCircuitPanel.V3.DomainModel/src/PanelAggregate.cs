/*
 * Keeps one project's panels, breakers and circuit loads in memory, loading them from a project
 * repository, a breaker-load view repository and a panel-circuit-load repository, and writes
 * panel, breaker, owner and breaker-assignment changes back through Save, which commits the
 * project repository. Setting ProjectID raises ProjectID_Changed, whose handler reloads circuits
 * and then panels, and AddPanel(IPanel) raises Panel_Added, whose handler stores the new panel;
 * both handlers are wired only by the constructors that take an IPanelCircuitRepository. Panels
 * and ProjectCircuits hold the shared state, and LoadPanels reads ProjectCircuits, so circuits
 * must be loaded first. Phase and controller types must be loaded before any panel is built, since
 * every PanelBreaker.Panel is constructed from those lists. Assigning a load validates it against
 * the breaker, links it in memory, recomputes the panel's overload flags and persists an
 * assignment row; unassigning reverses those steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AutoMapper;
using System.IO;
using ProjectCircuitPanel.V3.DomainModel.PanelBreaker;
using ProjectCircuitPanel.V3.DataModel;
using System.Diagnostics;
using panel = Domain.ProjectCircuit.Panel;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using ICircuitLoad = ProjectCircuitPanel.V3.DomainModel.Interface.ICircuitLoad;


namespace ProjectCircuitPanel.V3.DomainModel
{
    /// <summary>
    /// Implements IPanelAggregate over the repositories below; the in-memory state is whatever the
    /// last load or mutation left in Panels, ProjectCircuits, Projects and the private caches, and
    /// Dispose releases the view and circuit repositories.
    /// </summary>
    public class PanelAggregate : IPanelAggregate, IDisposable
    {
        protected virtual IEnumerable<global::Domain.ProjectCircuit.Panel.Connection> Connections { get; set; }

        /// <summary>
        /// Source of PanelBreakerLoad rows, which LoadPanels filters by project to fill each
        /// breaker's loads and IsLoadAssignedToABreaker queries for stored assignments; its
        /// ConnectionString also builds the project repository in every constructor, so it must be
        /// non-null on construction.
        /// </summary>
        protected readonly DataModel.IPanelViewRepository _panelViewRepository;
        /// <summary>
        /// Unit of work for projects, panels, breakers, owners, users and the three
        /// breaker-assignment tables; the code treats Add and Remove as staged until Save calls
        /// Commit, as DeletePanel and DeleteBreaker make several removals before one Save.
        /// </summary>
        protected readonly CompuTrace.Repository.Interface.IProjectRepository _projectRepository;
        protected readonly DataModel.Interface.IPanelRepository panelRepository;
        /// <summary>
        /// Source of PanelCircuitLoad rows for GetPanelCircuitLoads; only the two constructors that
        /// take it assign it, so with the others it stays null and circuit loading cannot read it.
        /// </summary>
        protected readonly IPanelCircuitRepository _panelCircuitRepository;
        /// <summary>
        /// Raw phase type rows handed to every PanelBreaker.Panel constructor; null until
        /// LoadPhaseTypes runs.
        /// </summary>
        protected List<global::Domain.ProjectCircuit.Panel.BreakerPhaseType> _breakerPhaseTypes;
        /// <summary>
        /// Raw controller type rows handed to every PanelBreaker.Panel constructor; null until
        /// LoadControllerTypes runs.
        /// </summary>
        protected List<global::Domain.ProjectCircuit.Panel.PanelControllerType> _panelControllerTypes;
        protected readonly IList<int> ProjectApprovalAgencyIDs = new List<int> { 1, 2 };
        protected readonly Infrastructure.ProjectPanel.IPanelFactory _panelFactory;
        /// <summary>
        /// Backing value for ProjectID; it changes only after the ProjectID_Changed handlers have
        /// run.
        /// </summary>
        private Guid? _projectId;
        private IMapper _mapCfg;
        /// <summary>
        /// Cached load rows for the project; refilled only when null, and LoadCircuits is where it
        /// is set back to null.
        /// </summary>
        private IEnumerable<PanelCircuitLoad> _panelCircuitLoads;
        /// <summary>
        /// Cached successful design circuits; GetCircuitData refreshes it when null or when its
        /// first circuit belongs to another project.
        /// </summary>
        private IEnumerable<global::Domain.ProjectCircuit.Panel.Circuit> _projectCircuitData;
        private IEnumerable<global::Domain.ProjectCircuit.Panel.ExternalLoadCircuit> _projectExternalLoadCircuitData;
        /// <summary>
        /// Built lazily by GetDesignSuccessFlags from the two design status ids below.
        /// </summary>
        private int[] _designSuccessFlags;

        /// <summary>
        /// Memo of the cable resolved for each segment, filled by GetCable(connection) and read
        /// before the cable list, so a segment keeps the first cable found for it; entries are
        /// added here but not removed.
        /// </summary>
        protected virtual Dictionary<global::Domain.ProjectCircuit.Panel.Segment, global::Domain.ProjectCircuit.Panel.Cable> SegmentCables { get; set; }
            = new Dictionary<global::Domain.ProjectCircuit.Panel.Segment, global::Domain.ProjectCircuit.Panel.Cable>();

        protected virtual Dictionary<global::Domain.ProjectCircuit.Panel.Breaker, double> BreakerTopOfWindowOperatingAmps { get; set; }
            = new Dictionary<global::Domain.ProjectCircuit.Panel.Breaker, double>();

        protected virtual Dictionary<global::Domain.ProjectCircuit.Panel.Breaker, double> BreakerCircuitMaxAmps { get; set; }
            = new Dictionary<global::Domain.ProjectCircuit.Panel.Breaker, double>();

        /// <summary>
        /// Read once into the array GetDesignSuccessFlags caches, so a subclass cannot change the
        /// accepted statuses after the first call; being readonly they can only be set in
        /// declarations or constructors.
        /// </summary>
        protected readonly int Default_DesignSuccessfulId = 2;
        protected readonly int Default_DesignSuccessfulWithWarningsId = 5;
        protected readonly string Default_NamingPrefix = "DB_";

        /// <summary>
        /// Visits every connection so each one's segments are resolved and memoised in
        /// SegmentCables, but returns the cable from the first connection that yields one; example:
        /// connection A with no cable and connection B with cable 7 give cable 7.
        /// circuit.Connections must be non-null.
        /// </summary>
        protected global::Domain.ProjectCircuit.Panel.Cable GetCable(global::Domain.ProjectCircuit.Panel.Circuit circuit, IEnumerable<global::Domain.ProjectCircuit.Panel.Cable> cables)
        {
            global::Domain.ProjectCircuit.Panel.Cable result = null;
            foreach (global::Domain.ProjectCircuit.Panel.Connection connection in circuit.Connections)
            {   
                global::Domain.ProjectCircuit.Panel.Cable connectionCable = GetCable(connection, cables);
                if (result == null) result = connectionCable;
            }
            return result;
        }

        /// <summary>
        /// The result comes from the last segment that is either memoised or has a SelectedCableID,
        /// even when that id matches no cable: segment 1 resolving cable 7 followed by segment 2
        /// with id 9 missing from cables returns null. A null connection or cable list returns null
        /// without touching the memo.
        /// </summary>
        protected global::Domain.ProjectCircuit.Panel.Cable GetCable(global::Domain.ProjectCircuit.Panel.Connection connection, IEnumerable<global::Domain.ProjectCircuit.Panel.Cable> cables)
        {
            global::Domain.ProjectCircuit.Panel.Cable result = null;
            if (connection != null && cables != null)
            {
                foreach (global::Domain.ProjectCircuit.Panel.Segment seg in connection.Segments)
                {

                    if (SegmentCables.ContainsKey(seg)) result = SegmentCables[seg];
                    else
                    {
                        if (seg.DesignSegment != null)
                        {
                            int? cableId = seg.DesignSegment.SelectedCableID;
                            if (cableId.HasValue)
                            {
                                // A segment whose id is not in cables gets null here and nothing
                                // is memoised for it, so it is looked up again on the next call.
                                result = cables.FirstOrDefault(cb => cb.CableID == cableId);

                                if (result != null && !SegmentCables.ContainsKey(seg))
                                {
                                    SegmentCables.Add(seg, result);
                                }

                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a new AutoMapper configuration on each call. Breaker maps BreakerNumber onto both
        /// BreakerName and Name, the PanelBreaker.Breaker target keeps only those two members, and
        /// the ILoadCircuit and ICircuit maps ignore every member, so those targets carry only
        /// default values.
        /// </summary>
        protected static IMapper configureMapper()
        {
            IMapper result =
                new MapperConfiguration((cfg) =>
                {
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Project, IProject>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Breaker, PanelBreaker.Breaker>()
                        .ForMember(m => m.BreakerName, s => { s.MapFrom(b => b.BreakerNumber); })
                        .ForMember(m => m.Name, s => { s.MapFrom(b => b.BreakerNumber); })
                        .ForAllOtherMembers(m => { m.Ignore(); });
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.BreakerPhaseType, IPhase>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Breaker, IBreaker>()
                        .ForMember(m => m.BreakerName, s => { s.MapFrom(b => b.BreakerNumber); })
                        .ForMember(m => m.Name, s => { s.MapFrom(b => b.BreakerNumber); });

                    cfg.CreateMap<DomainModel.Interface.IPanel, PanelBreaker.Panel>();
                    cfg.CreateMap<DomainModel.Interface.IProject, PanelBreaker.Project>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Panel, DomainModel.Interface.IPanel>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Project, PanelBreaker.Project>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Panel, PanelBreaker.Panel>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.ExternalLoadCircuit, ILoadCircuit>().ForAllMembers(x => x.Ignore());
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Circuit, ICircuit>().ForAllMembers(x => x.Ignore());
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Circuit, PanelBreaker.Circuit>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignHeaterSet, PanelBreaker.DesignHeaterSet>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.ExternalLoadCircuit, PanelBreaker.ExternalLoadCircuit>();

                    // ReverseMap adds the PanelBreaker-to-Domain direction for each of these
                    // pairs.
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Project, PanelBreaker.Project>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.Panel, PanelBreaker.Panel>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignHeaterSet, PanelBreaker.DesignHeaterSet>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.ExternalLoadCircuit, PanelBreaker.ExternalLoadCircuit>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignCircuit, PanelBreaker.DesignCircuit>();

                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignCircuit, PanelBreaker.DesignCircuit>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.ExternalLoadCircuitBreaker, PanelBreaker.ExternalLoadCircuitBreaker>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignCircuitBreaker, PanelBreaker.DesignCircuitBreaker>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignHeaterSetBreaker, PanelBreaker.DesignHeaterSetBreaker>();

                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.ExternalLoadCircuitBreaker, PanelBreaker.ExternalLoadCircuitBreaker>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignCircuitBreaker, PanelBreaker.DesignCircuitBreaker>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.DesignHeaterSetBreaker, PanelBreaker.DesignHeaterSetBreaker>().ReverseMap();

                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.BreakerPhaseType, PanelBreaker.BreakerPhaseType>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.BreakerPhaseType, PanelBreaker.BreakerPhaseType>().ReverseMap();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.PanelControllerType, PanelBreaker.PanelControllerType>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.PanelControllerType, PanelBreaker.PanelControllerType>().ReverseMap();

                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.User, DomainModel.PanelBreaker.User>();
                    cfg.CreateMap<global::Domain.ProjectCircuit.Panel.User, DomainModel.PanelBreaker.User>().ReverseMap();
                }) 
                .CreateMapper();
            return result;
        }

        /// <summary>
        /// Sets up only the two repositories: no phase or controller types are loaded and neither
        /// ProjectID_Changed nor Panel_Added has a handler, so changing ProjectID does not reload
        /// data and AddPanel(IPanel) stores nothing.
        /// </summary>
        public PanelAggregate(DataModel.IPanelViewRepository panelViewRepository, CompuTrace.Repository.IProjectRepositoryFactory projectFactory)
        {

            _panelViewRepository = panelViewRepository;


            _projectRepository = projectFactory.Create(_panelViewRepository.ConnectionString);

        }

        /// <summary>
        /// Same as the factory constructor, but creates the project repository through a new
        /// ProjectFactory.
        /// </summary>
        public PanelAggregate(DataModel.IPanelViewRepository panelViewRepository)
        {
            _panelViewRepository = panelViewRepository;
            _projectRepository = new CompuTrace.Repository.ProjectFactory().Create(_panelViewRepository.ConnectionString);
        }

        /// <summary>
        /// Chains to the one-argument constructor for the project repository, then loads the lookup
        /// lists before wiring the two handlers, so no panel or circuit is loaded until ProjectID
        /// changes or a load method runs.
        /// </summary>
        public PanelAggregate(DataModel.IPanelViewRepository panelViewRepository, DataModel.IPanelCircuitRepository panelCircuitRepository)
                :this(panelViewRepository)
        {
            _panelCircuitRepository = panelCircuitRepository;
            _panelViewRepository = panelViewRepository;
            LoadPhaseTypes();            
            LoadControllerTypes();

            ProjectID_Changed += OnProjectIDChanged;
            Panel_Added += OnNewPanel_Added;
            
        }

        /// <summary>
        /// ProjectID is set before the handlers are subscribed, so the setter raises nothing and
        /// circuits and then panels are loaded by the explicit calls below; lookups come first
        /// because LoadPanels builds panels from them.
        /// </summary>
        public PanelAggregate(DataModel.IPanelViewRepository panelViewRepository, DataModel.IPanelCircuitRepository panelCircuitRepository, Guid projectId)
            : this(panelViewRepository)
        {
            _panelCircuitRepository = panelCircuitRepository;
            _panelViewRepository = panelViewRepository;
            ProjectID = projectId;
            LoadPhaseTypes();            
            LoadControllerTypes();
            LoadCircuits(projectId);
            LoadPanels(projectId);

            
            
            ProjectID_Changed += OnProjectIDChanged;
            Panel_Added += OnNewPanel_Added;

        }

        #region Implementation of IPanelAggregate

        public virtual event EventHandler<EventArgs> Panel_Added;

        public virtual event EventHandler<EventArgs> Panel_Deleted;

        /// <summary>
        /// Filled by GetProject with one project or by GetProjects with all of them; each call
        /// replaces the whole list.
        /// </summary>
        public IList<IProject> Projects { get; set; }

        public virtual event EventHandler<EventArgs> Breaker_Added;

        public virtual event EventHandler<EventArgs> Breaker_Deleted;

        public virtual event EventHandler<EventArgs> CircuitBreakerLoad_Assigned;

        public virtual event EventHandler<EventArgs> CircuitBreakerLoad_Unassigned;

        public virtual event EventHandler<EventArgs> Panel_Validated;

        /// <summary>
        /// Protected, so only this class and subclasses subscribe; the constructors that take a
        /// circuit repository attach OnProjectIDChanged.
        /// </summary>
        protected virtual event EventHandler<EventArgs> ProjectID_Changed;

        public virtual Guid? ProjectID
        {
            get { return _projectId; }
            set
            {
                // Assigning the current value raises nothing and triggers no reload.
                if (_projectId != value)
                {
                    // ProjectID_Changed is raised before _projectId is assigned, so handlers read
                    // the new id from the sender argument, not from ProjectID. Reversing these two
                    // lines would leave the getter and the handler agreeing, but any handler that
                    // reads ProjectID today still sees the previous id.
                    if (ProjectID_Changed != null) ProjectID_Changed(value, new EventArgs());
                    _projectId = value;
                }
            }
        }

        /// <summary>
        /// Replaced as a whole by LoadPanels and changed in place by AddPanel, DeletePanel and the
        /// owner check in OnNewPanel_Added; id lookups such as GetPanel read it without a null
        /// check, so it must be loaded first.
        /// </summary>
        public virtual IList<IPanel> Panels { get; set; }

        /// <summary>
        /// Circuits of the current project in GetCircuits order; each one's Loads list holds the
        /// design, heater set and external loads that assignments work on.
        /// </summary>
        public virtual IList<ICircuitLoad> ProjectCircuits { get; set; }

        public virtual IList<IPhase> BreakerPhaseTypes { get; set; }

        public virtual IList<IPanelControllerType> PanelControllerTypes { get; set; }

        public virtual IProject GetProject(Guid projectId)
        {

            // Projects is built again when its first project is not the one asked for, so a call
            // with another id returns that project.
            if (Projects == null || Projects.FirstOrDefault()?.ProjectID != projectId)
            {
                // At most one project is built: Projects becomes a one-item list, panels come from
                // GetProjectPanels and circuits from GetCircuits, which also replaces
                // ProjectCircuits when it rebuilds.
                List<DomainModel.PanelBreaker.Project> projects = new List<DomainModel.PanelBreaker.Project>();
                List<global::Domain.ProjectCircuit.Panel.Project> comProjects = new List<global::Domain.ProjectCircuit.Panel.Project>();

                comProjects.Add(ProjectRepository.Get(projectId)); 
                projects = comProjects.Select(p => { return new DomainModel.PanelBreaker.Project(p); }).ToList();
                projects.ForEach(p =>
                {
                    p.Panels = GetProjectPanels(p).ToList();
                    p.Circuits = GetCircuits(p).ToList<ICircuit>();
                });                
                Projects = projects.ToList<IProject>();
            }

            return Projects.FirstOrDefault();
        }

        /// <summary>
        /// Every project gets its panels and circuits; since GetCircuits replaces ProjectCircuits
        /// whenever it rebuilds, after the loop that list holds what was built last.
        /// </summary>
        public virtual IList<IProject> GetProjects()
        {
            List<DomainModel.PanelBreaker.Project> projects = ProjectRepository.GetAll().Select(p => { return new DomainModel.PanelBreaker.Project(p); }).ToList();
            projects.ForEach(p =>
            {
                p.Panels = GetProjectPanels(p).ToList();
                p.Circuits = GetCircuits(p).ToList<ICircuit>();
            });

            Projects = projects.ToList<IProject>();
            return Projects;
        }

        /// <summary>
        /// A different id goes through the ProjectID setter, which reloads when OnProjectIDChanged
        /// is wired; otherwise the current list is returned as it is.
        /// </summary>
        public virtual IList<ICircuitLoad> GetProjectCircuits(Guid projectID)
        {
            if (ProjectID != projectID) ProjectID = projectID;
            return ProjectCircuits;
        }

        /// <summary>
        /// Same pattern as GetProjectCircuits: with the handler wired, a new id reloads circuits
        /// and then panels before Panels is returned.
        /// </summary>
        public virtual IList<IPanel> GetPanels(Guid projectID)
        {
            if (ProjectID != projectID) ProjectID = projectID;

            return Panels;
        }

        /// <summary>
        /// Searches only the in-memory list; an unknown id returns null.
        /// </summary>
        public virtual IPanel GetPanel(Guid panelID)
        {
            return Panels.FirstOrDefault(pnl => pnl.PanelID == panelID);
        }

        /// <summary>
        /// Reads every user from the repository on each call and maps each row to IUser; AddPanel,
        /// ChangePanelOwner and OnNewPanel_Added search the result by SID or by user id.
        /// </summary>
        public virtual IList<IUser> GetUsers()
        {
            var mapCfg = GetMapper();
            IEnumerable<IUser> ieResult = ProjectRepository.Users.GetAll().Select(usr => { return mapCfg.Map<DomainModel.Interface.IUser>(usr); });
            return ieResult.ToList<IUser>();
        }

        /// <summary>
        /// The voltage is truncated to an int first, so 120.9 maps to 120; unlisted voltages give 0
        /// poles.
        /// </summary>
        public virtual int? GetPole(double voltage)
        {
            switch ((int)voltage)
            {
                case 120:
                case 220:
                case 230:
                case 277:
                    return 1;
                // Example: 208.0 falls in this group and gives 2 poles, which AssignBreaker stores
                // as NumberOfPoles; 100.0 reaches the default and gives 0.
                case 480:
                case 415:
                case 400:
                case 380:
                case 440:
                case 208:
                case 200:
                case 240:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Writes the flag onto the same panel object and returns it, so callers may chain the call
        /// or ignore the result.
        /// </summary>
        public virtual IPanel CheckPanelBreakerSize(IPanel panel)
        {
            // A null main breaker size never counts as overloaded. Example: size 20 against 25
            // operating amps is overloaded.
            panel.IsMainBreakerOverloaded = panel.MainBreakerSize < CalculatePanelBreakerAmps(panel) && panel.MainBreakerSize != null;
            return panel;
        }

        /// <summary>
        /// Example: a TransformerSize of 1000 with loads summing to 1200 operating watts sets the
        /// flag; a null size leaves it false.
        /// </summary>
        public virtual IPanel CheckPanelTransformerSize(IPanel panel)
        {
            // Transformer size is compared to total operating watts across all breakers.
            panel.IsTransformerOverloaded = panel.TransformerSize < CalculatePanelOperatingWatts(panel) && panel.TransformerSize != null;
            return panel;
        }

        public virtual double CalculatePanelOperatingWatts(IPanel panel)
        {
            // Null breakers lists, load lists and loads all count as 0.
            return (panel?.Breakers?.Sum(b => b.BreakerCircuitLoad?.Sum(bl => bl?.OperatingWatts) ?? 0.0D) ?? 0.0D);
        }

        /// <summary>
        /// Sums OperatingAmps the same way: breakers carrying loads of 5 and 7 amps plus one
        /// carrying 3 give 15, and null entries count as 0.
        /// </summary>
        public virtual double CalculatePanelBreakerAmps(IPanel panel)
        {
            return (panel?.Breakers?.Sum(b => b.BreakerCircuitLoad?.Sum(bl => bl?.OperatingAmps) ?? 0.0D) ?? 0.0D);
        }

        /// <summary>
        /// Nothing is persisted here; the new breaker reaches the repository when SavePanel runs
        /// ApplyBreakerChanges for its panel.
        /// </summary>
        public IBreaker AddBreaker(IPanel panel)
        { 
            var result = panel.AddBreaker();
            Breaker_Added?.Invoke(result, new EventArgs());
            return result;
        }

        /// <summary>
        /// Null arguments return with no change and no event; any repository or commit failure is
        /// written to the trace and rethrown, and Breaker_Deleted is then not raised.
        /// </summary>
        public void DeleteBreaker(IPanel panel, IBreaker breaker)
        {
            if (panel == null) return;
            if (breaker == null) return;

            // The breaker leaves the in-memory panel even if it was never stored or the database
            // step fails.
            panel.DeleteBreaker(breaker);

            Guid panelId = panel.PanelID;
            Guid breakerId = breaker.BreakerID;

            try
            {
                
                var repoBkr = _projectRepository.Breakers.Get(breakerId);
                if (repoBkr != null)
                {
                    // Assignment rows are removed before the breaker row so both go out in one
                    // commit.
                    RemoveBreakerAssignmentByBreakerID(breaker.BreakerID);
                    _projectRepository.Breakers.Remove(repoBkr);
                    Save();
                }
                // A breaker added and not yet saved is gone too, so its row leaves the tree as well.
                Breaker_Deleted?.Invoke(breaker, new EventArgs());
            }
            catch (Exception e)
            {
                // Each failure writes three trace lines: blank, timestamp with the exception text,
                // blank; the hh pattern is a 12-hour clock, so tt carries AM or PM.
                Trace.WriteLine("");
                Trace.WriteLine($"{DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt")} {e}");
                Trace.WriteLine("");
                throw;
            }
        }

        /// <summary>
        /// Unlike the IPanel overload, this one keeps the name as given, raises no Panel_Added and
        /// stores nothing, so the panel exists only in Panels. numberOfBreakers goes both to the
        /// Panel constructor and to CreateBreakers.
        /// </summary>
        public virtual IPanel AddPanel(Guid projectId, string panelName, int numberOfBreakers = 3, int transformerSize = 0, int mainBreakerSize = 0, int panelControllerTypeID = 1)
        {
            var dataPanel = new DomainModel.PanelBreaker.Panel(_panelControllerTypes, _breakerPhaseTypes, numberOfBreakers)
            {
                ProjectID = projectId,
                PanelName = panelName,
                PanelID = Guid.NewGuid(),
                TransformerSize = transformerSize,
                MainBreakerSize = mainBreakerSize,
                PanelControllerTypeID = panelControllerTypeID,
            };

            CreateBreakers(dataPanel, numberOfBreakers);

            Panels.Add(dataPanel);
            return dataPanel;
        }

        /// <summary>
        /// The panel that is added gets a fresh Guid rather than newPanel.PanelID. Its name comes
        /// from newPanel.Name: an empty name gives a generated one, otherwise a unique variant of
        /// the given name is used.
        /// </summary>
        public virtual IPanel AddPanel(IPanel newPanel)
        {
            if(newPanel == null)
            {
                throw new ArgumentNullException("IPanel");
            }

            var panelName = newPanel.Name;
            if (System.String.IsNullOrEmpty(panelName))
                panelName = GetNewPanelName();
            else
                panelName = GetUniquePanelName(panelName);

            Guid panelId = newPanel.PanelID;
            // A Guid.Empty ProjectID is rejected before any user lookup or panel construction.
            if (System.Guid.Empty.Equals(newPanel.ProjectID))
            {
                throw new ArgumentOutOfRangeException($"ProjectID is {System.Guid.Empty} ");
            }

            // OwnerName is filled only when a user's SID matches; with no match the old value
            // stays and the Panel_Added handler later refuses the panel.
            var users = GetUsers();
            var owner = users?.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == newPanel.PanelOwnerUserSID);
            if (owner != null)
            {
                newPanel.OwnerName = owner.DisplayName;
            }

            // Breakers are created on the new panel before Panel_Added, whose handler stores them
            // with the panel.
            var dataPanel = new DomainModel.PanelBreaker.Panel(_panelControllerTypes, _breakerPhaseTypes, newPanel.NumberOfBreakers)
            {
                ProjectID = newPanel.ProjectID,
                PanelName = panelName,
                PanelID = Guid.NewGuid(),
                TransformerSize = newPanel.TransformerSize,
                MainBreakerSize = newPanel.MainBreakerSize,
                PanelControllerTypeID = newPanel.PanelControllerTypeID,
                PanelOwnerUserSID = newPanel.PanelOwnerUserSID,
                OwnerName = newPanel.OwnerName
            };

            CreateBreakers(dataPanel, newPanel.NumberOfBreakers);

            Panels.Add(dataPanel);
            // Panel_Added stores the panel in the repository; if there is no owner matching the
            // SID, the handler takes the panel out of Panels again and throws.
            if (Panel_Added != null) Panel_Added(dataPanel, new EventArgs());

            return dataPanel;
        }

        /// <summary>
        /// Stages breaker updates for one panel without committing: a breaker already stored gets
        /// its fields overwritten, and a new one is added. Every breaker's Phase must be a
        /// BreakerPhaseType; the first that is not throws after earlier breakers were already
        /// staged, and no commit happens in this method.
        /// </summary>
        protected virtual void ApplyBreakerChanges(IPanel dataPanel)
        {
            
            Guid panelId = dataPanel.PanelID;

            // Breakers present in the repository but no longer on the panel are left untouched.
            List<Domain.ProjectCircuit.Panel.Breaker> repoBreakers = _projectRepository.Breakers.Find(p => p.PanelID == panelId).ToList();

            if (repoBreakers != null)
            {
                foreach (IBreaker breaker in dataPanel.Breakers)
                {
                    BreakerPhaseType phaseType = breaker.Phase as BreakerPhaseType;
                    if (phaseType == null)
                    {
                        throw new InvalidOperationException("Saving the Breaker Phase failed because the BreakerPhaseType could not be determined.");
                    }

                    var repoBreaker = repoBreakers.Find(brk => brk.BreakerID == breaker.BreakerID);
                    if (repoBreaker != null)
                    {
                        // BreakerID and PanelID are written back with their current values; the
                        // other four fields carry the edits.
                        repoBreaker.BreakerID = breaker.BreakerID;
                        repoBreaker.BreakerNumber = breaker.BreakerName;
                        repoBreaker.BreakerPhaseTypeID = phaseType.BreakerPhaseTypeID;
                        repoBreaker.ControlPoint = breaker.ControlPoint;
                        repoBreaker.PanelID = panelId;
                        repoBreaker.SpaceNumber = breaker.SpaceNumber;
                    }
                    else
                    {
                        _projectRepository.Breakers.Add(new Domain.ProjectCircuit.Panel.Breaker
                        {
                            BreakerID = breaker.BreakerID,
                            BreakerNumber = breaker.BreakerName,
                            BreakerPhaseTypeID = phaseType.BreakerPhaseTypeID,
                            ControlPoint = breaker.ControlPoint,
                            PanelID = panelId,
                            SpaceNumber = breaker.SpaceNumber
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Writes panel fields and breakers to the matching stored panel and commits once; a panel
        /// id not found among the project's stored panels leaves the repository untouched and
        /// returns the object unchanged. Owner data is not written here; ChangePanelOwner does
        /// that.
        /// </summary>
        public virtual IPanel SavePanel(IPanel updatedPanel)
        {
            if (updatedPanel == null)
            {
                throw new ArgumentNullException("A Panel object is required.");
            }

            Guid projectId = Guid.Empty;
            if (System.Guid.Empty.Equals(updatedPanel.ProjectID))
            {
                throw new ArgumentOutOfRangeException("A valid ProjectID is required to save a Panel.");
            }

            if (_projectRepository == null)
            {
                throw new NullReferenceException("ProjectRepository is null. A reference to a CompuTrace data context is required.");
            }

            var panelId = updatedPanel.PanelID;

            projectId = updatedPanel.ProjectID;

            List<Domain.ProjectCircuit.Panel.Panel> repoProjectPanels = _projectRepository.GetAllPanels(projectId).ToList();
            if (!repoProjectPanels.Any())
            {
                throw new InvalidOperationException("Project { projectId } not found.");
            }

            try
            {

                var repoPanel = repoProjectPanels.FirstOrDefault(pnl => pnl.PanelID == updatedPanel.PanelID);
                if (repoPanel != null)
                {
                    repoPanel.ProjectID = updatedPanel.ProjectID;
                    repoPanel.PanelName = updatedPanel.PanelName;
                    repoPanel.PanelID = updatedPanel.PanelID;
                    repoPanel.TransformerSize = updatedPanel.TransformerSize;
                    repoPanel.MainBreakerSize = updatedPanel.MainBreakerSize;
                    repoPanel.PanelControllerTypeID = updatedPanel.PanelControllerTypeID;
                    // The stamp is in UTC, while OnNewPanel_Added stamps new panels with local
                    // DateTime.Now.
                    repoPanel.LastModified = System.DateTime.UtcNow;

                    // Breaker changes are staged before LastModified is copied back and the single
                    // commit.
                    ApplyBreakerChanges(updatedPanel);

                    updatedPanel.LastModified = repoPanel.LastModified;
                    Save();
                    
                }
            }
            catch(Exception e)
            {
                Trace.WriteLine("");
                Trace.WriteLine($"{DateTime.Now:yyyy-MM-dd hh:mm:ss.fff tt} {e}");
                Trace.WriteLine("");
                throw;
            }

            return updatedPanel;
        }

        /// <summary>
        /// Removes the panel's assignment rows, breakers, owner row and panel row in that order and
        /// commits them once; a panel not in the repository changes nothing, leaves Panels as it is
        /// and raises no event.
        /// </summary>
        public virtual void DeletePanel(IPanel panel)
        {

            Guid projectId = panel.ProjectID;
            Guid panelId = panel.PanelID;

            var repoProjectPanels = _projectRepository.GetAllPanels(projectId);
            if (!repoProjectPanels.Any())
            {
                throw new InvalidOperationException("Project { projectId } not found.");
            }

            try
            {
                var repoPanel = repoProjectPanels.FirstOrDefault(pnl => pnl.PanelID == panelId);
                if (repoPanel != null)
                {
                    // Breakers are re-read from the panel after each removal rather than iterated,
                    // since removing from the repository changes the collection.
                    Domain.ProjectCircuit.Panel.Breaker bkr = repoPanel.Breakers.FirstOrDefault();
                    while (bkr != null)
                    {
                        RemoveBreakerAssignmentByBreakerID(bkr.BreakerID);
                        _projectRepository.Breakers.Remove(bkr);
                        bkr = repoPanel.Breakers.FirstOrDefault();
                    }
                    // At most one owner row is removed: the first one found for the panel.
                    global::Domain.ProjectCircuit.Panel.PanelOwner owner = _projectRepository.PanelOwners.Find(o => o.PanelID == panelId).FirstOrDefault();
                    if (owner != null)
                    {
                        _projectRepository.PanelOwners.Remove(owner);
                    }
                    _projectRepository.Panels.Remove(repoPanel);
                    Save();
                    // The in-memory panel is removed only after a successful commit.
                    Panels.Remove(panel);

                    if (Panel_Deleted != null) Panel_Deleted(panel, new EventArgs());

                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("");
                Trace.WriteLine($"{DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt")} {e}");
                Trace.WriteLine("");
                // Any failure is reported as the same message, and the original exception is kept
                // only in the trace.
                throw new InvalidOperationException("An error occured while deleting panel. Please make sure all assignments have been removed prior to deletion.");
            }

        }

        /// <summary>
        /// The single commit point: every repository write in this class becomes durable only
        /// through this call.
        /// </summary>
        public virtual void Save()
        {
            _projectRepository.Commit();
        }

        /// <summary>
        /// When the id changes and the handler is wired, the setter already reloads circuits and
        /// panels; the explicit loads after it then find data for this id and skip the rebuild
        /// unless the lists came back empty. Lookups are reloaded here, after the setter's reload.
        /// </summary>
        public virtual void InitializeProject(Guid projectId)
        {
            ProjectID = projectId;

            LoadPhaseTypes();            
            LoadControllerTypes();
            LoadCircuits(projectId);
            LoadPanels(projectId);

        }

        /// <summary>
        /// Loads lookups, builds the project through GetProject (which replaces Projects and,
        /// through GetCircuits, ProjectCircuits), then sets ProjectID, which with the handler wired
        /// also reloads circuits and panels.
        /// </summary>
        public virtual IProject LoadProject(Guid projectId)
        {
            LoadPhaseTypes();            
            LoadControllerTypes();
            IProject result = GetProject(projectId);

            ProjectID = projectId;
            return result;
        }

        /// <summary>
        /// Keeps both forms: the raw rows for Panel constructors, and mapped IPhase objects holding
        /// only id and name for callers.
        /// </summary>
        protected virtual void LoadPhaseTypes()
        {
            _breakerPhaseTypes = _projectRepository.PhaseTypes.GetAll().ToList();
            BreakerPhaseTypes = _breakerPhaseTypes?.Select(ph =>
            new DomainModel.PanelBreaker.Phase
            {
                BreakerPhaseTypeID = ph.BreakerPhaseTypeID,
                BreakerPhaseTypeName = ph.BreakerPhaseTypeName

            }).ToList<IPhase>();
        }

        /// <summary>
        /// Same split as LoadPhaseTypes: raw rows for Panel constructors, and mapped id and name
        /// objects for callers.
        /// </summary>
        protected virtual void LoadControllerTypes()
        {
            _panelControllerTypes = _projectRepository.PanelControllerTypes.GetAll().ToList();
            PanelControllerTypes = _panelControllerTypes?.Select(ph =>
            new DomainModel.PanelBreaker.PanelControllerType
            {
                PanelControllerTypeID = ph.PanelControllerTypeID,
                PanelControllerTypeName = ph.PanelControllerTypeName
            }).ToList<IPanelControllerType>();
        }

        #endregion Implementation of IPanelAggregate

        #region IDisposable Support

        /// <summary>
        /// Makes Dispose(bool) run its body once; later calls do nothing.
        /// </summary>
        private bool disposedValue = false;

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The two handlers are detached and five events cleared; Breaker_Added and Breaker_Deleted
        /// keep their subscribers. The circuit repository is disposed only if it was set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    Panel_Added -= OnNewPanel_Added;
                    ProjectID_Changed -= OnProjectIDChanged;
                    CircuitBreakerLoad_Assigned = null;
                    CircuitBreakerLoad_Unassigned = null;
                    Panel_Added = null;
                    Panel_Deleted = null;
                    Panel_Validated = null;
                }

                // Both repositories are disposed even when disposing is false.
                _panelViewRepository.Dispose();
                _panelCircuitRepository?.Dispose();
                disposedValue = true;
            }
        }

        #endregion IDisposable Support

        /// <summary>
        /// Resolves the user by id; a null panel or an unknown id does nothing. On success the
        /// other overload stores the change, and the SID and display name are then set again from
        /// the looked-up user.
        /// </summary>
        public virtual void ChangePanelOwner(IPanel panel, Guid newOwnerId)
        {
            var users = GetUsers();
            var newOwner = users.FirstOrDefault(u => u.UserID == newOwnerId);
            if (panel != null && newOwner != null)
            {
                ChangePanelOwner(panel, newOwner);
                panel.PanelOwnerUserSID = newOwner.WindowsUserSecurityIdentifier;
                panel.OwnerName = newOwner.DisplayName;
            }
        }

        /// <summary>
        /// Throws for null arguments and for a SID with no stored user; when the panel is not
        /// stored, nothing is written and the panel object keeps its owner fields. Otherwise the
        /// panel object's owner fields are set before the commit, so they stay changed even if Save
        /// throws.
        /// </summary>
        public virtual void ChangePanelOwner(IPanel panel, IUser newOwner)
        {
            if (panel == null)
            {
                throw new ArgumentNullException(nameof(panel));
            }
            if (newOwner == null)
            {
                throw new ArgumentNullException(nameof(newOwner));
            }


            global::Domain.ProjectCircuit.Panel.User repoOwner = _projectRepository.Users.Find(p => p.WindowsUserSecurityIdentifier == newOwner.WindowsUserSecurityIdentifier).FirstOrDefault();
            if (repoOwner == null)
            {
                throw new InvalidOperationException($"UserSID {newOwner.WindowsUserSecurityIdentifier} not found");
            }
            Guid panelId = panel.PanelID;

            global::Domain.ProjectCircuit.Panel.Panel repoPanel = _projectRepository.Panels.Find(p => p.PanelID == panelId).FirstOrDefault();
            if (repoPanel != null)
            {
                // A missing owner row is created with a new client revision before the user is
                // attached.
                if (repoPanel.PanelOwner == null) repoPanel.PanelOwner = new global::Domain.ProjectCircuit.Panel.PanelOwner { PanelID = panelId, ClientRevision = System.Guid.NewGuid() };
                repoPanel.PanelOwner.User = repoOwner;
                // A claim takes a new client revision, as the agent's ClaimEntity, so a sync sends it.
                repoPanel.PanelOwner.ClientRevision = System.Guid.NewGuid();
                panel.OwnerName = repoOwner.DisplayName;
                panel.PanelOwnerUserSID = repoOwner.WindowsUserSecurityIdentifier;
                try
                {
                    Save();
                }
                catch(System.Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// A plain as-cast: when _projectRepository is some other IProjectRepository this is null,
        /// and members that read it, such as GetProject, GetUsers, LoadPanels and GetCircuitData,
        /// throw NullReferenceException.
        /// </summary>
        protected CompuTrace.Repository.ProjectRepository ProjectRepository
        {
            get { return _projectRepository as CompuTrace.Repository.ProjectRepository; }
        }

        protected IMapper GetMapper()
        {
            // The mapper is never stored in _mapCfg, so each call builds a new configuration.
            return _mapCfg ?? configureMapper();
        }

        /// <summary>
        /// The sender is the boxed new Guid? value passed by the ProjectID setter. A null id loads
        /// circuits and panels for Guid.Empty rather than skipping the reload.
        /// </summary>
        private void OnProjectIDChanged(object sender, EventArgs eventArgs)
        {
            var id = sender as Guid?;
            if (sender is Guid?)
            {
                // Circuits must be loaded before panels because LoadPanels reads ProjectCircuits
                // to attach circuit parameters and to validate each breaker's loads.
                LoadCircuits(id != null ? id.Value : System.Guid.Empty);
                LoadPanels(id != null ? id.Value : System.Guid.Empty);
            }

        }

        /// <summary>
        /// Stores a new panel with its owner row and a copy of each breaker, then commits; a sender
        /// that is not a PanelBreaker.Panel is traced and ignored. A failed commit is traced and
        /// rethrown, and the panel then stays in Panels.
        /// </summary>
        private void OnNewPanel_Added(object sender, EventArgs e)
        {
            var newPanel = sender as DomainModel.PanelBreaker.Panel;

            if (newPanel == null)
            {
                Trace.WriteLine("");
                Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt") + " PanelAggregate.OnNewPanel_Added event was raised with a null or invalid Panel object.");
                Trace.WriteLine("");

                return;
            }

            try
            {
                var owner = GetUsers().FirstOrDefault(usr => usr.WindowsUserSecurityIdentifier == newPanel.PanelOwnerUserSID);
                if (owner == null)
                {
                    // A panel is stored only with an owner, so without one it leaves the in-memory
                    // list too.
                    Panels.Remove(newPanel);
                    throw new InvalidOperationException($"UserSID {newPanel.PanelOwnerUserSID} not found");
                }
                global::Domain.ProjectCircuit.Panel.PanelOwner newOwner = new global::Domain.ProjectCircuit.Panel.PanelOwner
                {
                    UserID = owner.UserID,
                    PanelID = newPanel.PanelID,
                    // As an owner made on a claim: a sync reads a panel without a client revision as changed on both sides.
                    ClientRevision = Guid.NewGuid(),
                };
                // Each breaker's Phase.Id must parse as an int for BreakerPhaseTypeID, or
                // int.Parse throws and the panel is not stored.
                global::Domain.ProjectCircuit.Panel.Panel repoPanel = new global::Domain.ProjectCircuit.Panel.Panel
                {
                    ProjectID = newPanel.ProjectID,
                    PanelName = newPanel.PanelName,
                    PanelID = newPanel.PanelID,
                    TransformerSize = newPanel.TransformerSize,
                    MainBreakerSize = newPanel.MainBreakerSize,
                    PanelControllerTypeID = newPanel.PanelControllerTypeID,
                    PanelOwner = newOwner,
                    LastModified = DateTime.Now,
                    Breakers = new List<global::Domain.ProjectCircuit.Panel.Breaker>(newPanel.Breakers.Select(breaker => new global::Domain.ProjectCircuit.Panel.Breaker
                    {
                        PanelID = breaker.PanelID,
                        BreakerNumber = breaker.BreakerName,
                        SpaceNumber = breaker.SpaceNumber,
                        BreakerID = breaker.BreakerID,
                        BreakerPhaseTypeID = int.Parse(breaker.Phase.Id),
                        ControlPoint = breaker.ControlPoint
                    }))
                };

                _projectRepository.Panels.Add(repoPanel);
                Save();
            }
            catch (Exception used)
            {
                Trace.WriteLine("");
                Trace.WriteLine($"{DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss.fff tt")} {used}");
                Trace.WriteLine("");
                throw;
            }
        }

        /// <summary>
        /// Reuses Panels when its first panel belongs to the project; otherwise builds panels fresh
        /// from the repository without attaching breaker loads and without replacing Panels, unlike
        /// LoadPanels.
        /// </summary>
        protected virtual IEnumerable<IPanel> GetProjectPanels(DomainModel.PanelBreaker.Project project)
        {
            var result = new List<DomainModel.PanelBreaker.Panel>();
            Guid projectId = project.ProjectID;

            if (Panels != null && Panels.Any()) result = Panels.Select(pp => pp as PanelBreaker.Panel).ToList();

            if (!result.Any() || result.FirstOrDefault().ProjectID != project.ProjectID)
            {
                // The view lists loads on breakers, not panels: the project's panels are counted, so a
                // panel with no assignment is listed too.
                int designCount = ProjectRepository.Panels.Find(pnl => pnl.ProjectID == project.ProjectID).Count();
                result = ProjectRepository.GetProjectPanels(project.ProjectID, designCount)
                    .Select(p => new DomainModel.PanelBreaker.Panel(p, _panelControllerTypes, _breakerPhaseTypes))
                    .ToList();
            }
            return result;
        }

        /// <summary>
        /// Rebuilt panels replace Panels as a new collection; every breaker then gets its loads,
        /// their circuit parameters and a multi-load check, so ProjectCircuits must already hold
        /// that project's circuits.
        /// </summary>
        protected virtual IEnumerable<IPanel> LoadPanels(Guid projectID)
        {
            List<DomainModel.PanelBreaker.Panel> dataPanels = new List<DomainModel.PanelBreaker.Panel>();

            if (Panels != null) dataPanels = Panels.Select(pp => pp as PanelBreaker.Panel).ToList();

            // A reload happens only when there are no panels or the first cached panel belongs to
            // another project; an existing non-empty list for the same project is returned as is.
            if (!dataPanels.Any() || dataPanels.FirstOrDefault().ProjectID != projectID)
            {
                // Where on an IEnumerable is deferred, so each breaker's GetBreakerLoad call
                // enumerates the view rows again.
                IEnumerable<PanelBreakerLoad> panelLoads = _panelViewRepository.GetAllWithNoTracking().Where(pnl => pnl.ProjectID == projectID);
                int designCount = ProjectRepository.Panels.Find(pnl => pnl.ProjectID == projectID).Count();
                IEnumerable<Domain.ProjectCircuit.Panel.Panel> data = ProjectRepository.GetProjectPanels(projectID, designCount);
                // Panels are ordered by name, and breakers inside each panel by space number and
                // then name, before loads are attached.
                Panels = new Panels(data.Select(p => new DomainModel.PanelBreaker.Panel(p, _panelControllerTypes, _breakerPhaseTypes)).OrderBy(pnl => pnl.Name).ToList<IPanel>());
                // The space-number order affects only the order in which breakers are processed;
                // it does not reorder Breakers on the panel.
                foreach (var panel in Panels.Select(panel => new { panel, breakers = panel.Breakers.OrderBy(b => b.SpaceNumber).ThenBy(b => b.Name) }))
                {
                    foreach (var breaker in panel.breakers)
                    {
                        // The breaker's load list must be filled before AssignBreakerLoads and
                        // ValidateLoads, since both enumerate BreakerCircuitLoad.
                        breaker.BreakerCircuitLoad = GetBreakerLoad(breaker, panelLoads);
                        AssignBreakerLoads(breaker, ProjectCircuits);
                        ValidateLoads(panel.panel, breaker);
                    }
                }
            }

            return Panels;
        }

        /// <summary>
        /// Only loads that are IBreakerAssignment are touched; every circuit's Loads must be
        /// non-null or SelectMany throws.
        /// </summary>
        protected virtual void AssignBreakerLoads(IBreaker breaker, IList<ICircuitLoad> circuits)
        {
            // Every matching circuit load overwrites CircuitParameters in turn, so when several
            // share a CircuitID the last one enumerated wins.
            foreach (var assignment in breaker.BreakerCircuitLoad.Where(l => l is IBreakerAssignment))
            {
                
                var assignedCircuits = circuits.SelectMany(l => l.Loads).Where(l => l.CircuitID == assignment.CircuitID);
                foreach (var ckt in assignedCircuits)
                {
                    assignment.CircuitParameters = ckt.CircuitParameters;
                }

            }
        }

        /// <summary>
        /// If no circuit load has the assignment's CircuitID, null is passed on to the panel's
        /// check.
        /// </summary>
        protected virtual void ValidateLoads(IPanel panel, IBreaker breaker)
        {
            // Only the first multi-assignment on the breaker is validated; single assignments are
            // not checked here.
            var assignment = breaker.BreakerCircuitLoad.Where(l => l is IBreakerMultiAssignment).FirstOrDefault(); 
            if (assignment != null)
            {
                var assignedCircuit = ProjectCircuits.SelectMany(l => l.Loads).FirstOrDefault(l => l.CircuitID == assignment.CircuitID);
                panel.ValidateBreakerLoad(breaker, assignedCircuit);
            }
        }

        /// <summary>
        /// The cached value is the ordered query itself, so each enumeration runs it again; a null
        /// row sorts by a null name and space number instead of throwing. Like the external load
        /// cache, it is refilled only when null.
        /// </summary>
        protected virtual IEnumerable<PanelCircuitLoad> GetPanelCircuitLoads(Guid projectId)
        {
            if (_panelCircuitLoads == null)
            {
                _panelCircuitLoads = _panelCircuitRepository.FindWithNoTracking(ckt => ckt.ProjectID == projectId).OrderBy(pcl => pcl?.PanelName).ThenBy(pcl => pcl?.SpaceNumber);
            }
            return _panelCircuitLoads;
        }

        /// <summary>
        /// Returns a deferred query: the project check and each caller's enumeration evaluate it
        /// again, and a project with no successful circuits leaves the check failing, so it is
        /// rebuilt on every call.
        /// </summary>
        protected virtual IEnumerable<global::Domain.ProjectCircuit.Panel.Circuit> GetCircuitData(Guid projectId)
        {
            // The cached data is refreshed when empty or for another project.
            if (_projectCircuitData == null || _projectCircuitData.FirstOrDefault()?.ProjectID != projectId)
            {
                // Only circuits whose design status is one of the success flags (2 or 5) are kept;
                // circuits without a DesignCircuit are dropped.
                _projectCircuitData = ProjectRepository.GetProjectCircuits(projectId).Where(ckt => ckt.DesignCircuit != null && GetDesignSuccessFlags().Contains(ckt.DesignCircuit.DesignStatusID)); 
            }
            return _projectCircuitData;
        }

        protected virtual IEnumerable<global::Domain.ProjectCircuit.Panel.ExternalLoadCircuit> GetExernalLoadCircuitData(Guid projectId)
        {
            // Unlike the circuit cache, this cache is not keyed by project id; it is only cleared
            // by LoadCircuits.
            if (_projectExternalLoadCircuitData == null)
            {
                _projectExternalLoadCircuitData = ProjectRepository.GetProjectExternalLoadCircuits(projectId);
            }
            return _projectExternalLoadCircuitData;
        }

        /// <summary>
        /// A null project returns an empty list and leaves ProjectCircuits as it is. A rebuild
        /// reads cables, load rows and both circuit sources, then replaces ProjectCircuits with the
        /// result.
        /// </summary>
        protected virtual IEnumerable<PanelBreaker.Circuit> GetCircuits(DomainModel.PanelBreaker.Project project)
        {
            List<PanelBreaker.Circuit> result = new List<DomainModel.PanelBreaker.Circuit>();

            if (project == null)
            {
                return result;
            }
            Guid projectId = project.ProjectID;
            if (ProjectCircuits != null && ProjectCircuits.Any()) result = ProjectCircuits.Select(pc => pc as PanelBreaker.Circuit).ToList();


            // The cached circuits are rebuilt when empty or when the first one belongs to another
            // project.
            if (!result.Any() || result.FirstOrDefault().ProjectID != project.ProjectID)
            {
                result = new List<DomainModel.PanelBreaker.Circuit>();


                var projectCables = ProjectRepository.GetCables();
                var panelLoads = GetPanelCircuitLoads(projectId);
                var loads = panelLoads?.ToList();
                var circuitData = GetCircuitData(projectId);
                var loadCircuitData = GetExernalLoadCircuitData(projectId);

                if (circuitData != null && circuitData.Any())
                {
                    foreach (var ckt in circuitData.OrderBy(c => c.CircuitName))
                    {
                        // A design circuit is listed only when a panel circuit load row has its
                        // CircuitID as LoadID; circuits with no such row are skipped.
                        var load = loads.FirstOrDefault(c2 => c2?.LoadID == ckt.CircuitID);
                        if (load != null)
                        {
                            // Loads are gathered by the row's own CircuitID, which takes in the
                            // design, heater set and external rows of that circuit.
                            var loadList = GetCircuitLoad(load.CircuitID, loads);
                            // The cable is the first one resolved through the circuit's
                            // connections and is passed to
                            // AssignEffectiveLoadCalculationParameters, whose return value is the
                            // circuit that gets added.
                            var cable = GetCable(ckt, projectCables);
                            var circuit = new DomainModel.PanelBreaker.Circuit(load)
                            {
                                Project = project,
                                MaintenanceTemp = ckt.MaintenanceTemp,
                                MaintenanceTemperature = ckt.MaintenanceTemp
                            }
                                .AssignEffectiveLoadCalculationParameters(cable);
                            circuit.Loads = loadList;
                            result.Add(circuit);
                        }
                    }
                }

                // External load circuits follow the design circuits, each group sorted by name, so
                // ProjectCircuits keeps that two-part order.
                if (loadCircuitData.Any())
                {
                    foreach (var ckt in loadCircuitData.OrderBy(c => c.Name))
                    {
                        var load = panelLoads.FirstOrDefault(c2 => c2 != null && c2.LoadID == ckt.ExternalLoadCircuitID);
                        // As with design circuits, a load circuit with no panel circuit load row is skipped.
                        if (load == null) continue;
                        var loadList = GetCircuitLoad(load.CircuitID, panelLoads);
                        // Null maintenance temperature and volts become 0 here, and each pair of
                        // same-meaning properties gets the same value.
                        result.Add(new DomainModel.PanelBreaker.Circuit(load)
                        {
                            Project = project,
                            Loads = loadList,
                            MaintenanceTemp = ckt.MaintenanceTemp ?? 0,
                            MaintenanceTemperature = ckt.MaintenanceTemp ?? 0,
                            Voltage = ckt.Volts ?? 0,
                            Volts = ckt.Volts ?? 0
                        });
                    }
                }

                // GetCircuits also replaces ProjectCircuits as a side effect, which LoadCircuits
                // relies on.
                ProjectCircuits = result.ToList<ICircuitLoad>();

            }
            return result;
        }

        /// <summary>
        /// Clearing happens on the current list instance, so a caller still holding the old
        /// ProjectCircuits sees it emptied; if no project can be found, GetCircuits gets null and
        /// ProjectCircuits stays that empty list.
        /// </summary>
        protected virtual IEnumerable<ICircuitLoad> LoadCircuits(Guid projectID)
        {
            if (ProjectCircuits == null)
            {
                ProjectCircuits = new List<ICircuitLoad>();
            }


            // ProjectID has already been set by the setter when this runs from
            // OnProjectIDChanged's callers, so the id comparison alone does not force a reload
            // there; an empty ProjectCircuits list does.
            if (!ProjectCircuits.Any() || ProjectID != projectID)
            {
                if (ProjectCircuits != null)
                {
                    ProjectCircuits.Clear();
                    // The three caches are per project and are only refilled when null, so they
                    // must be cleared together or GetCircuits would mix data from the previous
                    // project into the new one.
                    _panelCircuitLoads = null;
                    _projectCircuitData = null;
                    _projectExternalLoadCircuitData = null;
                }

                DomainModel.PanelBreaker.Project p = GetProjectFromDataRepository(projectID);

                GetCircuits(p);

            }
            return ProjectCircuits;
        }

        protected virtual DomainModel.PanelBreaker.Project GetProjectFromDataRepository(Guid projectID)
        {
            DomainModel.PanelBreaker.Project p = null;

            // The project comes from the first successful design circuit, falling back to the
            // first external load circuit; with neither, null is returned.
            var circuitData = GetCircuitData(projectID);
            if (circuitData != null)
            {
                if (circuitData.FirstOrDefault() != null)
                {
                    p = new DomainModel.PanelBreaker.Project(circuitData.FirstOrDefault().Project, Panels);
                }
            }
            if (p == null)
            {
                var extData = GetExernalLoadCircuitData(projectID);
                if (extData != null)
                {
                    if (extData.FirstOrDefault() != null)
                    {
                        p = new DomainModel.PanelBreaker.Project(extData.FirstOrDefault().Project, Panels);
                    }
                }

            }
            // ApprovalAgencyIds are set only on a project that was found.
            if (p != null)
            {
                p.ApprovalAgencyIds = ProjectRepository.GetApprovalAgenciesForBreakerLoadValidation();
            }

            return p;
        }

        /// <summary>
        /// A null breaker or row list returns null, which leaves the breaker's BreakerCircuitLoad
        /// null for later loops. With no matching rows the result is empty, AssignedBreakerSize is
        /// kept, and the header becomes an empty string when the breaker is an IBreakerHeader.
        /// </summary>
        protected virtual IList<ILoad> GetBreakerLoad(IBreaker domainBreaker, IEnumerable<PanelBreakerLoad> panelBreakerLoads)
        {
            if (domainBreaker == null) return null;

            if (panelBreakerLoads == null) return null;

            Guid breakerID = domainBreaker.BreakerID;
            IEnumerable<PanelBreakerLoad> panelLoads = panelBreakerLoads.Where(bkr => bkr.BreakerID == breakerID);

            if (panelLoads == null) return null;

            // More than one load row on the same breaker makes every load a multi-load assignment;
            // a single row makes a plain assignment.
            bool assignedWithBreakerMultiAssignment = panelLoads.Count() > 1;
            var result = new List<ILoad>();
            var dataLoadList = panelLoads.ToList();

            if (panelLoads.Any())
            {
                var bl = dataLoadList.FirstOrDefault();
                // The breaker size is taken from the first load row only; a null size becomes 0.
                domainBreaker.AssignedBreakerSize = bl.CircuitBreakerSize ?? 0;
            }

            foreach (var l in dataLoadList)
            {
                if (assignedWithBreakerMultiAssignment)
                {
                    result.Add(new PanelBreaker.BreakerMultiLoadAssignment(l, domainBreaker, GetPole));
                }
                else
                {
                    result.Add(new PanelBreaker.BreakerLoadAssignment(l, domainBreaker, GetPole));
                }
            }

            var iBreakerHeader = (domainBreaker as IBreakerHeader);
            if (iBreakerHeader != null)
            {
                // The header lists the assignment names joined by commas, for example "A,B" for
                // two assignments.
                iBreakerHeader.Header = string.Join(",", result.Select(l => l.BreakerAssignment.Name));
            }
            return result;
        }

        /// <summary>
        /// Design rows come first, then heater sets, then external loads; example: one design row
        /// and two heater set rows for a circuit give three loads in that order.
        /// </summary>
        protected virtual List<ILoad> GetCircuitLoad(Guid circuitID, IEnumerable<PanelCircuitLoad> projectCircuits)
        {
            List<ILoad> result = GetDesignCircuitLoads(circuitID, projectCircuits);
            result.AddRange(GetHeaterSetLoads(circuitID, projectCircuits));
            result.AddRange(GetExternalCircuitLoads(circuitID, projectCircuits));

            return result;
        }

        protected virtual List<ILoad> GetDesignCircuitLoads(Guid circuitID, IEnumerable<PanelCircuitLoad> projectCircuits)
        {
            // A design circuit load is the row whose LoadID equals its own CircuitID; at most one
            // is taken.
            var loads = projectCircuits.Where(ckt => ckt != null && ckt.IsDesignCircuit && ckt.CircuitID == circuitID && ckt.LoadID == circuitID);
            var result = new List<ILoad>();
            foreach (var l in loads.Take(1))
            {
                // OperatingWatts on the new load comes from the row, with null as 0, and
                // AssignBreakerName is given the whole filtered set.
                ICircuitLoad circuitLoad = new DomainModel.PanelBreaker.DesignCircuit(l);
                circuitLoad.OperatingWatts = l.OperatingWatts ?? 0;
                result.Add(circuitLoad);
                circuitLoad.AssignBreakerName(loads, l.LoadItemID);
            }


            return result;
        }

        protected virtual List<ILoad> GetHeaterSetLoads(Guid circuitID, IEnumerable<PanelCircuitLoad> projectCircuits)
        {
            // Heater set rows belong to the circuit but have a LoadID other than the circuit id.
            // The first row's flag decides the load type for all of them.
            var loads = projectCircuits.Where(ckt => ckt != null && ckt.IsDesignHeaterSet && ckt.CircuitID == circuitID && ckt.LoadID != circuitID);
            var result = new List<ILoad>();
            foreach (var l in loads)
            {
                ICircuitLoad circuitLoad = null;
                // With IsAllHeaterSetsOnSingleBreaker true on the first row, the rows become
                // DesignHeaterSet loads; otherwise MultiLoadCircuit loads.
                if (loads.First().IsAllHeaterSetsOnSingleBreaker)
                {
                    circuitLoad = new DomainModel.PanelBreaker.DesignHeaterSet(l);
                }
                else
                {
                    circuitLoad = new DomainModel.PanelBreaker.MultiLoadCircuit(l);
                }
                result.Add(circuitLoad);
                circuitLoad.AssignBreakerName(loads, l.LoadItemID);

            }
            return result;
        }

        /// <summary>
        /// Every external-load row of the circuit is taken, with no LoadID test and no limit,
        /// unlike design loads.
        /// </summary>
        protected virtual List<ILoad> GetExternalCircuitLoads(Guid circuitID, IEnumerable<PanelCircuitLoad> projectCircuits)
        {
            var loads = projectCircuits.Where(ckt => ckt != null && ckt.IsExternalLoadCircuit && ckt.CircuitID == circuitID);
            var result = new List<ILoad>();
            foreach (var l in loads)
            {
                ICircuitLoad circuitLoad = new DomainModel.PanelBreaker.ExternalLoadCircuit(l);
                result.Add(circuitLoad);
                circuitLoad.AssignBreakerName(loads, l.LoadItemID);
            }
            return result;
        }

        protected virtual string GetNewPanelName()
        {
            // With 3 panels the proposed name is "Panel 4", which is then made unique.
            int pnlCount = Panels.Count;
            string panelName = $"Panel {pnlCount + 1}";
            return GetUniquePanelName(panelName);

        }

        /// <summary>
        /// Panels must be loaded; the count is over PanelName, so two existing panels named "Panel
        /// 4" give "Panel 4 (2)".
        /// </summary>
        protected virtual string GetUniquePanelName(string panelName)
        {
            string result = panelName;
            // Only exact, case-sensitive matches count. One existing "Panel 4" gives "Panel 4
            // (1)"; the suffixed name itself is not checked again.
            int panelCount = Panels.Count(p => String.Compare(p.PanelName, panelName) == 0);
            if (panelCount > 0)
            {
                result = $"{result} ({panelCount})";

            }
            return result;
        }

        /// <summary>
        /// Each breaker comes from panel.AddBreaker; no Breaker_Added is raised, and a count of
        /// zero or less adds none.
        /// </summary>
        protected virtual void CreateBreakers(IPanel panel, int numberOfBreakers = 3)
        {
            for (int brkCount = 0; brkCount < numberOfBreakers; brkCount++)
            {
                panel.AddBreaker();
            }
        }

        /// <summary>
        /// Returns null when ValidateBreakerLoad rejects the load or the load is not an ICircuit;
        /// unknown panel or breaker ids throw NullReferenceException. Example of the rename:
        /// circuit "C1" and load "HS1" give "C1: HS1".
        /// </summary>
        public virtual ILoad AssignBreakerLoad(Guid panelId, Guid breakerId, Guid loadId)
        {
            var load = ValidateBreakerLoad(panelId, breakerId, loadId);
            var lc = load as ICircuit;
            if (lc == null) return null;

            var assignedPanel = Panels.FirstOrDefault(pnl => pnl.PanelID == panelId);
            var assignedBreaker = assignedPanel.Breakers.FirstOrDefault(bkr => bkr.BreakerID == breakerId);
            var assignedLoad = ProjectCircuits.FirstOrDefault(ld => ld.CircuitID == load.CircuitID);
            // The assignment is made in memory before it is persisted, so the label below already
            // counts this breaker.
            var assignment = assignedPanel.AssignBreakerLoad(assignedBreaker, load);
            AssignBreaker(lc, assignment);
            load.BreakerNumber = GetCircuitAssignmentLabel(assignedPanel, lc);
            load.Name = assignedLoad.CircuitName + ": " + load.Name;
            // Transformer and main breaker checks run after the new load is in place so the totals
            // include it.
            ValidateLoad(assignedPanel);
            // Persisting runs after the in-memory changes and the panel check, so a failed save
            // leaves memory already changed.
            PersistBreakerAssignment(assignment, lc);
            if (lc != null)
            {
                if (CircuitBreakerLoad_Assigned != null)
                    CircuitBreakerLoad_Assigned(assignedBreaker, new BreakerLoadEventArgs { AssignedLoad = lc, Breaker = assignedBreaker });
            }

            return load;
        }

        /// <summary>
        /// Returns null when the load is not a circuit, when a single-pole load is already assigned
        /// somewhere, when the breaker already has a different size, or when the voltage differs
        /// from the breaker's first assignment.
        /// </summary>
        protected virtual ILoad ValidateBreakerLoad(Guid panelId, Guid breakerId, Guid loadId)
        {
            // Nested loads are searched first, then top-level circuits.
            var load = ProjectCircuits.SelectMany(ckt => ckt.Loads).FirstOrDefault(ld => ld.ID == loadId);
            if (load == null)
            {
                load = ProjectCircuits.FirstOrDefault(ld => ld.ID == loadId);
            }
            var assignedLoad = load as ICircuit;
            if (assignedLoad == null) return null;

            // GetPole yields 1 for 120, 220, 230 and 277 volts; such loads may sit on only one
            // breaker, while multi-pole loads may span several.
            if (Convert.ToInt32(GetPole(assignedLoad.Voltage)) == 1 && IsLoadAssignedToABreaker(assignedLoad))
            {
                return null;
            }

            // Unknown panel or breaker ids throw here rather than returning null.
            var assignedBreaker =
                Panels.FirstOrDefault(pnl => pnl.PanelID == panelId)
                    .Breakers.FirstOrDefault(bkr => bkr.BreakerID == breakerId);

            var assignedCicuit = ProjectCircuits.FirstOrDefault(ld => ld.CircuitID == load.CircuitID);


            // A breaker size of 0 means the breaker has no size yet and accepts any circuit size.
            if (assignedBreaker.AssignedBreakerSize > 0 && assignedCicuit.BreakerSize != assignedBreaker.AssignedBreakerSize)
            {
                return null;
            }

            // Example: a breaker whose first assignment is at 208 V rejects a 120 V load; a first
            // load without a BreakerAssignment has a null voltage, which never equals the load's,
            // so the new load is rejected too.
            var firstAssignment = assignedBreaker.BreakerCircuitLoad?.FirstOrDefault();
            if (firstAssignment != null && firstAssignment.BreakerAssignment?.Voltage != assignedLoad.Voltage)
            {
                return null;
            }
            return load;
        }

        /// <summary>
        /// One breaker gives "P1: 3"; no matching breaker leaves "P1:" after the trim. A breaker
        /// matches when any of its loads has the load's ID.
        /// </summary>
        private string GetCircuitAssignmentLabel(IPanel panel, ICircuit assignedLoad)
        {
            string result = string.Empty;
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append($"{panel.PanelName}: ");
            IEnumerable<IBreaker> assignmentBreakers = panel.Breakers.Where(bkr => bkr.BreakerCircuitLoad.Any<ILoad>(bl => bl.ID == assignedLoad.ID));
            int count = assignmentBreakers.Count();
            if (count == 1)
            {
                sb.Append(assignmentBreakers.First().BreakerName ?? "");
            }
            else {
                foreach (var breaker in assignmentBreakers.OrderBy(brk => brk.SpaceNumber).ThenBy(ld => ld.Name))
                {
                    sb.Append($" {breaker.BreakerName}, ");
                }
            }
            // Several breakers give, for example, "P1:  1,  2"; the trailing space and comma are
            // trimmed.
            result = sb.ToString().TrimEnd(" ,".ToCharArray());
            return result;
        }

        /// <summary>
        /// Unknown ids throw NullReferenceException, as does a load id that no circuit load holds.
        /// Once the load is found, the in-memory removal, the stored row removal, the panel check
        /// and the event follow in that order.
        /// </summary>
        public virtual ILoad UnassignBreakerLoad(Guid panelId, Guid breakerId, Guid loadAssignmentId)
        {
            IPanel panel = Panels.FirstOrDefault(pnl => pnl.PanelID == panelId);
            IBreaker breaker = Panels.FirstOrDefault(pnl => pnl.PanelID == panelId).Breakers.FirstOrDefault(bkr => bkr.BreakerID == breakerId);

            // An empty breaker yields null, while a missing assignment on a loaded breaker throws.
            if (breaker.BreakerCircuitLoad.Any() == false)
            {
                return null;
            }
            // Cast throws if any load on the breaker is not an IBreakerAssignment.
            var breakerAssignment = breaker.BreakerCircuitLoad.Cast<IBreakerAssignment>().FirstOrDefault(ld => ld.AssignmentID == loadAssignmentId);
            if (breakerAssignment == null)
            {
                throw new InvalidOperationException("Unable to locate the Breaker assignment.");
            }
            var loadId = breakerAssignment.LoadItemID;
            var loadCircuit = ProjectCircuits.SelectMany(ckt => ckt.Loads).FirstOrDefault(ld => ld.ID == loadId);
            loadCircuit.BreakerNumber = string.Empty;


            var headerLoad = loadCircuit as IDesignHeaterSet;
            var dCkt = loadCircuit as ICircuit;
            if (headerLoad != null)
            {
                // The display name drops the "circuit: " prefix added during assignment by going
                // back to the heater set or circuit name.
                loadCircuit.Name = headerLoad.HeaterSetName ?? "";
            }
            else
            {
                loadCircuit.Name = dCkt.CircuitName ?? "";
            }
            if (breakerAssignment != null)
            {
                // The assignment is removed in memory first, so the panel check and the reset
                // below see the breaker without it.
                breaker.BreakerCircuitLoad.Remove(breakerAssignment);
                RemoveBreakerAssignment(loadCircuit, breakerId);
                panel.ValidateBreakerLoad(breaker, loadCircuit);
                // When the last load leaves the breaker, its size, pole count and header are reset
                // so any circuit can be assigned again.
                if (!breaker.BreakerCircuitLoad.Any())
                {
                    breaker.AssignedBreakerSize = 0;
                    breaker.NumberOfPoles = 0;
                    ((IBreakerHeader)breaker).Header = string.Empty;
                }

                if (CircuitBreakerLoad_Unassigned != null)
                    CircuitBreakerLoad_Unassigned(breakerAssignment, new BreakerLoadEventArgs { Assignment = breakerAssignment, AssignedLoad = loadCircuit, Breaker = breaker });
            }
            return loadCircuit;
        }

        /// <summary>
        /// A load matching more than one of the three interfaces gets a row in each matching table,
        /// each with its own commit. Example: a 208 V design circuit on breaker 1 assigned again to
        /// breaker 2 has 2 poles, so a second row is added.
        /// </summary>
        protected virtual void PersistBreakerAssignment(IBreakerAssignment assignedBreaker, ILoad assignedLoad)
        {
            // An assignment without a breaker id is not stored.
            if (!assignedBreaker.BreakerID.HasValue)
            {
                return;
            }

            var headerLoadCircuit = assignedLoad as IDesignHeaterSet;
            var loadCircuit = assignedLoad as IDesignCircuit;
            var loadExtCircuit = assignedLoad as IExternalLoadCircuit;
            // BreakerID is known to have a value here, so the Guid.Empty fallback is not reached.
            var breakerId = assignedBreaker.BreakerID ?? System.Guid.Empty;
            
            Guid loadID = assignedBreaker.LoadItemID;
            Guid assignmentId = assignedBreaker.AssignmentID;
            if (headerLoadCircuit != null)
            {
                // A new row is added only when the load has no row yet, or when it is multi-pole
                // and needs one row per breaker.
                if (_projectRepository.DesignHeaterSetBreakers.Find(b => b.DesignHeaterSetID == loadID).FirstOrDefault() == null || assignedBreaker.NumberOfPoles > 1)
                {
                    var repoHeader = new Domain.ProjectCircuit.Panel.DesignHeaterSetBreaker
                    {
                        DesignHeaterSetBreakerID = assignmentId,
                        DesignHeaterSetID = loadID,
                        BreakerID = breakerId
                    };
                    _projectRepository.DesignHeaterSetBreakers.Add(repoHeader);

                    Save();
                }
                else
                {
                    assignedLoad = null;
                }
            }

            if (loadCircuit != null)
            {
                if (_projectRepository.DesignCircuitBreakers.Find(b => b.DesignCircuitID == loadID).FirstOrDefault() == null || assignedBreaker.NumberOfPoles > 1)
                {
                    var repoCircuit = new Domain.ProjectCircuit.Panel.DesignCircuitBreaker
                    {
                        DesignCircuitBreakerID = assignmentId,
                        DesignCircuitID = loadID,
                        BreakerID = breakerId
                    };
                    _projectRepository.DesignCircuitBreakers.Add(repoCircuit);
                    Save();
                }
                else
                {
                    assignedLoad = null;
                }
            }

            if (loadExtCircuit != null)
            {
                if (_projectRepository.ExternalLoadCircuitBreakers.Find(b => b.ExternalLoadCircuitID == loadID).FirstOrDefault() == null || assignedBreaker.NumberOfPoles > 1)
                {
                    var repoCircuit = new Domain.ProjectCircuit.Panel.ExternalLoadCircuitBreaker
                    {
                        ExternalLoadCircuitBreakerID = assignmentId,
                        ExternalLoadCircuitID = loadID,
                        BreakerID = breakerId
                    };
                    _projectRepository.ExternalLoadCircuitBreakers.Add(repoCircuit);

                    Save();
                }
                else
                {
                    assignedLoad = null;
                }
            }


        }

        /// <summary>
        /// Rows are matched on assignedLoad.ID, so the caller must pass the load whose ID equals
        /// the assignment's LoadItemID, as UnassignBreakerLoad does; each removal commits on its
        /// own.
        /// </summary>
        protected virtual void RemoveBreakerAssignment(ILoad assignedLoad, Guid breakerId)
        {
            var headerLoadCircuit = assignedLoad as IDesignHeaterSet;
            var loadCircuit = assignedLoad as IDesignCircuit;
            var loadExtCircuit = assignedLoad as IExternalLoadCircuit;
            // The load's row on this breaker is removed in each table; a multi-pole load keeps its
            // rows on its other breakers.
            Guid loadID = assignedLoad.ID;
            if (headerLoadCircuit != null)
            {
                var circuit = _projectRepository.DesignHeaterSetBreakers.Find(b => b.DesignHeaterSetID == loadID && b.BreakerID == breakerId).FirstOrDefault();
                if (circuit != null)
                {
                    _projectRepository.DesignHeaterSetBreakers.Remove(circuit);
                    Save();
                }
            }
            if (loadCircuit != null)
            {
                var circuit = _projectRepository.DesignCircuitBreakers.Find(b => b.DesignCircuitID == loadID && b.BreakerID == breakerId).FirstOrDefault();
                if (circuit != null)
                {
                    _projectRepository.DesignCircuitBreakers.Remove(circuit);
                    Save();
                }
            }
            if (loadExtCircuit != null)
            {
                var circuit = _projectRepository.ExternalLoadCircuitBreakers.Find(b => b.ExternalLoadCircuitID == loadID && b.BreakerID == breakerId).FirstOrDefault();
                if (circuit != null)
                {
                    _projectRepository.ExternalLoadCircuitBreakers.Remove(circuit);
                    Save();
                }
            }
        }

        /// <summary>
        /// Assignment rows for the breaker are removed without committing; callers commit
        /// afterwards with the breaker removal.
        /// </summary>
        protected virtual void RemoveBreakerAssignmentByBreakerID(Guid breakerId)
        {

            // ToList materialises each set of matches before removal, so no query is enumerated
            // while the repository changes.
            foreach (var designHeaterSetBreaker in _projectRepository.DesignHeaterSetBreakers.Find(b => b.BreakerID == breakerId).ToList())
            {
                _projectRepository.DesignHeaterSetBreakers.Remove(designHeaterSetBreaker);
            }
            foreach (var designCircuitBreaker in _projectRepository.DesignCircuitBreakers.Find(b => b.BreakerID == breakerId).ToList())
            {
                _projectRepository.DesignCircuitBreakers.Remove(designCircuitBreaker);
            }
            foreach (var externalLoadCircuitBreaker in _projectRepository.ExternalLoadCircuitBreakers.Find(b => b.BreakerID == breakerId).ToList())
            {
                _projectRepository.ExternalLoadCircuitBreakers.Remove(externalLoadCircuitBreaker);
            }

        }

        /// <summary>
        /// Checks stored view rows, not the in-memory breakers, so an assignment not yet persisted
        /// is not counted.
        /// </summary>
        protected virtual bool IsLoadAssignedToABreaker(ILoad assignedLoad)
        {
            Guid loadID = assignedLoad.ID;
            return _panelViewRepository.Find(b => b.LoadID == loadID && b.BreakerID != null).FirstOrDefault() != null;
        }

        /// <summary>
        /// Copies the circuit's electrical values onto the assignment and links the circuit back to
        /// it; with either argument null nothing happens. Example: 208 V gives NumberOfPoles 2, and
        /// an unlisted voltage gives 0.
        /// </summary>
        protected virtual void AssignBreaker(ICircuit circuitLoad, IBreakerAssignment assignedLoad)
        {
            if (circuitLoad == null)
            {
                return;
            }
            if (assignedLoad == null)
            {
                return;
            }
            circuitLoad.BreakerAssignment = assignedLoad;

            assignedLoad.OperatingWatts = circuitLoad.OperatingWatts;
            assignedLoad.MaxAmps = circuitLoad.MaxAmps;
            double volts = circuitLoad.Voltage;
            assignedLoad.BreakerSize = circuitLoad.BreakerSize;
            assignedLoad.OperatingAmps = circuitLoad.OperatingAmps;
            assignedLoad.Voltage = volts;
            assignedLoad.NumberOfPoles = GetPole(volts).Value;
            assignedLoad.Phase = GetBreakerLoadPhase(assignedLoad.Breaker, volts);
        }

        /// <summary>
        /// Sets the truncated voltage on the breaker's Phase and returns that Phase; 277.5 V gives
        /// 277, and a breaker with a null Phase throws.
        /// </summary>
        protected virtual IPhase GetBreakerLoadPhase(IBreaker breaker, double voltage)
        {
            breaker.Phase.VoltAmperes = (int)voltage;
            return breaker.Phase;
        }

        /// <summary>
        /// Transformer first, then main breaker, then Panel_Validated with the panel as sender;
        /// only the two flags are changed.
        /// </summary>
        public void ValidateLoad(IPanel panel)
        {
            CheckPanelTransformerSize(panel);
            CheckPanelBreakerSize(panel);
            if (Panel_Validated != null)
                Panel_Validated(panel, new EventArgs());
        }

        /// <summary>
        /// Built on the first call from the two readonly ids; later calls return the same array.
        /// </summary>
        protected int[] GetDesignSuccessFlags()
        {
            if (_designSuccessFlags == null)
            {
                _designSuccessFlags = new int[] { Default_DesignSuccessfulId, Default_DesignSuccessfulWithWarningsId };
            }
            return _designSuccessFlags;
        }
    }
}
