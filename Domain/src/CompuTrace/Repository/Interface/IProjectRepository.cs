/*
 * Declares the data-access contract for projects. It extends the generic project repository and
 * exposes typed repositories for users, panels, owners, breakers and lookup types. It adds
 * project-scoped queries for panels, circuits, external-load circuits, cables and the three kinds
 * of breaker link. It is disposable, so callers should dispose it when done. Commit is the only
 * save-style operation declared here.
 */
using Core.Repository.Interface;
using Domain.ProjectCircuit.Panel;
using System;
using System.Collections.Generic;

namespace CompuTrace.Repository.Interface
{
    public interface IProjectRepository : IRepository<Project>, IDisposable
    {
        IEnumerable<Domain.ProjectCircuit.Panel.Panel> GetAllPanels();
        IEnumerable<Domain.ProjectCircuit.Panel.Panel> GetAllPanels(Guid projectGuid);

        /// <summary>
        /// The panel and circuit queries each come in two overloads that differ only in parameters:
        /// one takes a count, the other a page index and page size. The contract does not fix
        /// whether the page index starts at zero.
        /// </summary>
        IEnumerable<Domain.ProjectCircuit.Panel.Panel> GetProjectPanels(Guid projectGuid, int count);

        IEnumerable<Domain.ProjectCircuit.Panel.Panel> GetProjectPanels(Guid projectGuid, int pageIndex, int pageSize);

        IEnumerable<Circuit> GetProjectCircuits(Guid projectGuid, int count);

        IEnumerable<Circuit> GetProjectCircuits(Guid projectGuid, int pageIndex, int pageSize);

        /// <summary>
        /// These three queries take only a project key, one for each kind of breaker link that
        /// IBreaker carries as a collection.
        /// </summary>
        IEnumerable<DesignHeaterSetBreaker> GetDesignHeaterSetBreakers(Guid projectGuid);
        IEnumerable<DesignCircuitBreaker> GetDesignCircuitBreakers(Guid projectGuid);
        IEnumerable<ExternalLoadCircuitBreaker> GetExternalLoadCircuitBreakers(Guid projectGuid);

        User GetUserByUserName(string userName);

        /// <summary>
        /// Each sub-repository is settable, so an implementation or test can swap one without
        /// touching the others.
        /// </summary>
        IRepository<User> Users { get; set; }
        IRepository<Domain.ProjectCircuit.Panel.Panel> Panels { get; set; }
        IRepository<PanelOwner> PanelOwners { get; set; }        
        IRepository<Breaker> Breakers { get; set; }
        IRepository<DesignCircuitBreaker> DesignCircuitBreakers { get; set; }
        IRepository<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get; set; }
        IRepository<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get; set; }

        IEnumerable<Cable> GetCables();
        IEnumerable<CableFamily> GetCableFamilies();
        List<int> GetApprovalAgenciesForBreakerLoadValidation();
        IEnumerable<Circuit> GetProjectCircuits(Guid projectGuid);
        IEnumerable<Project> GetProjectWithCircuits(Guid projectId);
        IEnumerable<Circuit> GetCircuitSegments(Guid circuitId);
        IEnumerable<ExternalLoadCircuit> GetProjectExternalLoadCircuits(Guid projectGuid);


        IRepository<BreakerPhaseType> PhaseTypes { get; set; }
        IRepository<PanelControllerType> PanelControllerTypes { get; set; }



        void Commit();
    }
}
