/*
 * Gives data access for projects and their panels, breakers, circuits, cables and users on an
 * Entity Framework DbContext. The constructor keeps the context's connection string and builds
 * child repositories over that same shared context. Most query methods build deferred queries on
 * the shared context through ProjectContext, so they run only when enumerated. GetAll and
 * GetProjectWithCircuits open their own context from the saved connection string and return lists
 * once it is disposed. Commit saves only what the shared context tracks.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using CompuTrace.Repository.Interface;
using Core.Repository;
using Core.Repository.Interface;
using Domain.ProjectCircuit.Panel;
using Panel = Domain.ProjectCircuit.Panel.Panel;
using User = Domain.ProjectCircuit.Panel.User;

namespace CompuTrace.Repository
{
    public class ProjectRepository : Repository<Project>, IProjectRepository
    {
        #region Private Variables
        /// <summary>
        /// Copied from the shared context so GetContext can open separate contexts on the same
        /// database.
        /// </summary>
        private string _defaultConnectionString;
        #endregion

        #region Public Properties
        public virtual IRepository<User> Users { get; set; }
        public virtual IRepository<Panel> Panels { get; set; }
        public virtual IRepository<PanelOwner> PanelOwners { get; set; }
        public virtual IRepository<PanelControllerType> PanelControllerTypes { get; set; }
        public virtual IRepository<Breaker> Breakers { get; set; }
        public virtual IRepository<BreakerPhaseType> PhaseTypes { get; set; }
        /// <summary>
        /// Not set in Initialize; GetCables fills this on first use with a repository over a new
        /// context.
        /// </summary>
        protected virtual IRepository<Cable> Cables { get; set; }
        protected virtual IRepository<CableFamily> CableFamilies { get; set; }
        public virtual IRepository<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        public virtual IRepository<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        public virtual IRepository<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }
        #endregion

        #region Public Methods
        public ProjectRepository(DbContext context) : base(context)
        {
            // Initialize assigns this again; it is set here as well so the field holds a value
            // before the virtual Initialize runs.
            _defaultConnectionString = context.Database.Connection.ConnectionString;
            // A virtual call from the constructor: a subclass override runs before the subclass's
            // own constructor body.
            Initialize(context);
        }

        /// <summary>
        /// This is null when the context passed in is not a PanelContext, and then every method
        /// that queries through it throws NullReferenceException.
        /// </summary>
        public PanelContext ProjectContext
        {
            get { return Context as PanelContext; }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Every repository built here shares the one context, so their changes are saved together
        /// by Commit.
        /// </summary>
        protected virtual void Initialize(DbContext context)
        {
            _defaultConnectionString = context.Database.Connection.ConnectionString;
            Users = new Repository<User>(context);
            Panels = new Repository<Panel>(context);
            PanelOwners = new Repository<PanelOwner>(context);
            Breakers = new Repository<Breaker>(context);
            DesignCircuitBreakers = new Repository<DesignCircuitBreaker>(context);
            DesignHeaterSetBreakers = new Repository<DesignHeaterSetBreaker>(context);
            ExternalLoadCircuitBreakers = new Repository<ExternalLoadCircuitBreaker>(context);
            PhaseTypes = new Repository<BreakerPhaseType>(context);
            PanelControllerTypes = new Repository<PanelControllerType>(context);
        }

        protected virtual string GetConnectionString()
        {
            return _defaultConnectionString;
        }

        /// <summary>
        /// Each call makes a new context that the caller owns; it is separate from ProjectContext,
        /// so Commit does not save changes made through it.
        /// </summary>
        protected virtual PanelContext GetContext()
        {
            return new PanelContext(_defaultConnectionString);
        }
        #endregion

        #region I/O Methods
        public virtual User GetUserByUserName(string userName)
        {
            // Keeps only the text after the last backslash: "DOMAIN\someone" gives "someone", and
            // input with no backslash is used whole.
            var userNames = userName.Split("\\".ToCharArray());
            string userNameOnly = userNames[userNames.Length - 1];

            // Loads every user into memory and then matches in memory, so only stored names with a
            // backslash before the account part can match; when several match, the first one is
            // returned.
            User user = ProjectContext.Users.ToList().FirstOrDefault(u =>u.Username.EndsWith(string.Format("\\{0}", userNameOnly))); 

            if (user == null)
            {
                throw new KeyNotFoundException("User cound not be found.");
            }

            return user;
        }

        public virtual IEnumerable<Cable> GetCables()
        {
            // Created once, then reused by later calls.
            if (Cables == null) Cables = new Repository<Cable>(GetContext());
            return Cables.GetAll();
        }

        public virtual IEnumerable<CableFamily> GetCableFamilies()
        {
            if(CableFamilies == null) CableFamilies = new Repository<CableFamily>(GetContext());
            return CableFamilies.GetAll();
        }

        public virtual List<int> GetApprovalAgenciesForBreakerLoadValidation()
        {
            return new List<int>{1,2};
        }

        public virtual IEnumerable<DesignCircuitBreaker> GetDesignCircuitBreakers(Guid projectGuid)
        {
            // Deferred: for each circuit in the project it takes the DesignCircuit and flattens
            // that circuit's breakers into one sequence.
            return
                ProjectContext.Projects.Where(p => p.ProjectID == projectGuid)
                    .Select(p => p.Circuits.Select(c => c.DesignCircuit))
                    .SelectMany(dc => dc.SelectMany(dcb => dcb.DesignCircuitBreakers));
        }

        public virtual IEnumerable<DesignHeaterSetBreaker> GetDesignHeaterSetBreakers(Guid projectGuid)
        {

            // Runs on a fresh context from GetContext, not on the shared one, flattening circuits
            // to connections, design heater sets and finally their breakers.
            return
                GetContext().Projects.Where(p => p.ProjectID == projectGuid)
                    .Select(
                        p => p.Circuits.SelectMany(c => c.Connections)
                            .Select(cn => cn.DesignConnection))
                    .Select(dcn => dcn.SelectMany(dhs => dhs.DesignHeaterSets))
                    .SelectMany(dhs => dhs.SelectMany(dhsb => dhsb.DesignHeaterSetBreakers));
        }

        public virtual IEnumerable<ExternalLoadCircuitBreaker> GetExternalLoadCircuitBreakers(Guid projectGuid)
        {
            return
                GetContext().Projects.Where(p => p.ProjectID == projectGuid)
                    .Include(p => p.ExternalLoadCircuits.Select(v => v.ExternalLoadCircuitBreakers.Select(e => e.ExternalLoadCircuit)))
                    .SelectMany(l => l.ExternalLoadCircuits.SelectMany(l2 => l2.ExternalLoadCircuitBreakers));
        }

        public override IEnumerable<Project> GetAll()
        {
            var ps = new List<Project>();
            // The context is disposed before returning, so callers only have what the Include
            // paths and the explicit loads below bring in.
            using (PanelContext ctx = GetContext())
            {

                ps =
                    ctx.Projects.Include(p=>p.Circuits.Select(c=>c.Connections.Select(cn=>cn.DesignConnection.DesignHeaterSets.Select(hsb=>hsb.DesignHeaterSetBreakers))))
                        .Include(p=>p.Circuits.Select(c=>c.DesignCircuit))
                        .Include(elc=>elc.ExternalLoadCircuits)
                        .Include(p=>p.Panels)
                        .Include(p=>p.Panels.Select(pb=>pb.Breakers))
                        .ToList();

                // Loads each project's Panels collection explicitly while the context is still
                // open.
                ps.ToList()
                .ForEach(project => ctx.Entry(project).Collection(p => p.Panels).Load());
            }

            return ps;
        }

        public virtual IEnumerable<Panel> GetAllPanels()
        {
            return ProjectContext.Panels.Include(p => p.Breakers.Select(b => b.BreakerPhaseType));
        }

        public virtual IEnumerable<Panel> GetAllPanels(Guid projectGuid)
        {
            // The Include applies before the filter, so only this project's panels come back with
            // their breakers and phase types.
            return ProjectContext.Panels.Include(p => p.Breakers.Select(b => b.BreakerPhaseType))
                .Where(p => p.ProjectID == projectGuid);
        }

        public virtual IEnumerable<Panel> GetProjectPanels(Guid projectGuid, int count)
        {

            IEnumerable<Project> projects = Find(p => p.ProjectID == projectGuid);

            // First throws InvalidOperationException when no project has this id.
            Context.Entry(projects.First()).Collection(p => p.Panels).Load();

            // For every panel of the projects found, loads its owner, breakers and the owner's
            // user on the shared context before the caller reads them.
            projects.ToList()
                .ForEach(proj => proj.Panels.ToList().ForEach(pnl =>
                {
                    Context.Entry(pnl).Reference(pp => pp.PanelOwner).Load();
                    Context.Entry(pnl).Collection(pp => pp.Breakers).Load();
                    Context.Entry(pnl.PanelOwner).Reference(po => po.User).Load();
                }));

            // Count caps the panels returned across all matched projects.
            return projects.SelectMany(proj => proj.Panels).Take(count);
        }

        public virtual IEnumerable<Panel> GetProjectPanels(Guid projectGuid, int pageIndex, int pageSize)
        {
            return ProjectContext.Panels.Where(p => p.ProjectID == projectGuid)
                .Include(p => p.Project.Circuits)
                .Include(dc => dc.Breakers.Select(b => b.DesignCircuitBreakers))
                .Include(elc => elc.Project.ExternalLoadCircuits)
                .OrderBy(o => o.PanelName).Skip(pageIndex * pageSize).Take(pageSize);
        }

        public virtual IEnumerable<Circuit> GetProjectCircuits(Guid projectGuid, int count)
        {
            // Template circuits are left out, and count caps how many circuits are returned.
            return ProjectContext.Circuits.Where(c => c.ProjectID == projectGuid && !c.IsTemplate)
                .Include(c => c.Connections.Select(cn => cn.DesignConnection.DesignHeaterSets)).Take(count);
        }

        public virtual IEnumerable<Circuit> GetCircuitSegments(Guid circuitId)
        {
            return ProjectContext.Circuits.Where(c => c.CircuitID == circuitId && !c.IsTemplate).
            Include(c => c.Connections.Select(cn => cn.DesignConnection.DesignHeaterSets)).
            Include(c => c.Connections.Select(cn => cn.Segments.Select(s => s.DesignSegment)));
        }

        public virtual IEnumerable<Circuit> GetProjectCircuits(Guid projectGuid, int pageIndex, int pageSize)
        {
            return ProjectContext.Circuits.Where(c => c.ProjectID == projectGuid && !c.IsTemplate)
                .Include(c => c.Connections.Select(cn => cn.DesignConnection.DesignHeaterSets))
                .OrderBy(c => c.CircuitID).Skip(pageIndex * pageSize).Take(pageSize);
        }

        public virtual IEnumerable<Circuit> GetProjectCircuits(Guid projectGuid)
        {
            // This overload does not filter out templates, unlike the paged and counted versions.
            return ProjectContext.Circuits.Where(c => c.ProjectID == projectGuid)
                .Include(c => c.Project)
                .Include(c => c.DesignCircuit)
                .Include(c => c.Connections.Select(cn => cn.DesignConnection.DesignHeaterSets))
                .Include(c => c.Connections.Select(cn => cn.Segments.Select(s => s.DesignSegment)));
        }

        public virtual IEnumerable<ExternalLoadCircuit> GetProjectExternalLoadCircuits(Guid projectGuid)
        {
            // ToList runs the query at once, on the shared context.
            return ProjectContext.ExternalLoadCircuits.Where(c => c.ProjectID == projectGuid)
                .ToList();
        }

        public virtual IEnumerable<Project> GetProjectWithCircuits(Guid projectId)
        {
            List<Project> projects = new List<Project>();
            // A separate context used only for this load; the using block disposes it, so the
            // returned projects carry only the listed Include paths.
            PanelContext context = GetContext();
            using (context)
            {
                projects = context.Projects
                    .Include(p => p.Circuits)
                    .Include(p => p.Circuits.Select(c=>c.DesignCircuit))
                    .Include(p => p.Circuits.Select(c => c.DesignCircuit).Select(dc => dc.DesignCircuitBreakers))
                    .Include(p => p.Circuits.Select(c => c.Connections))
                    .Include(p => p.Circuits.Select(c => c.Connections.Select(cn => cn.DesignConnection.DesignHeaterSets)))
                    .Include(p => p.Circuits.Select(c => c.Connections.Select(cn => cn.DesignConnection.DesignHeaterSets.Select(hsb=>hsb.DesignHeaterSetBreakers))))
                    .Include(p => p.ExternalLoadCircuits.Select(elc => elc.ExternalLoadCircuitBreakers))
                    .Include(p => p.Panels)
                    .Include(p => p.Panels.Select(pb => pb.Breakers))
                    .Include(p => p.Panels.Select(po => po.PanelOwner))
                    .Where(p => p.ProjectID == projectId).ToList();
            }
            
            return projects; 
        }
        #endregion
        #region Database Commit
        public void Commit()
        {
            // Saves changes tracked by the shared context, including those made through the child
            // repositories built in Initialize.
            ProjectContext.SaveChanges();
        }
        #endregion
    }
}
