/*
 * Declares the domain model behind the panel screens. It loads projects, panels and circuit loads
 * and keeps them in list properties. It adds, saves and deletes panels and breakers, assigns loads
 * to breakers, and changes panel ownership. Changes are announced through events that presenters
 * can subscribe to. The model is IDisposable, so whoever creates it must dispose of it.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace ProjectCircuitPanel.V3.DomainModel
{
    public interface IProjectModel : IDisposable
    {
        /// <summary>
        /// Nullable, so the model can exist with no project chosen; callers must check HasValue
        /// before reading it.
        /// </summary>
        Nullable<Guid> SelectedProjectID { get; set; }        
        Guid UserId { get; set; }
        string UserSID { get; set; }
        IList<IProject> GetProjects();
        IProject GetProject(Guid projectId);
        IList<ICircuitLoad> GetProjectCircuits();
        IList<IPanel> GetProjectPanelsById(Guid projectId);
        IList<ICircuit> Circuits { get; set; }
        IList<IPanel> Panels { get; set; }
        /// <summary>
        /// Resolves to the domain-model IPhase through the using directive, not to the
        /// presenter-layer IPhase.
        /// </summary>
        List<IPhase> BreakerPhaseTypes { get; set; }
        IList<ICircuitLoad> CircuitLoads { get; set; }
        bool ValidatePanelCircuitBreakerLoad(IPanel panelCircuits);
        IPanel Save(IPanel panel);
        IPanel AddPanel(IPanel panel);
        //--------------------------------------------------------------------------
        bool Delete(IPanel panel);
        bool Delete(IBreaker breaker);
        IBreaker AddBreaker(IPanel panel);
        //--------------------------------------------------------------------------
        IBreaker GetBreakerById(Guid breakerId);
        IList<ICircuitLoad> GetProjectCircuitsById(Guid projectId);
        //--------------------------------------------------------------------------
        ILoad AssignBreakerLoad(Guid panelId,Guid breakerId, Guid loadId);
        IBreaker UnassignBreakerLoad(Guid panelId, Guid breakerId, Guid loadId);

        event EventHandler<BreakerLoadEventArgs> CircuitBreakerLoad_Assigned;
        event EventHandler<BreakerLoadEventArgs> CircuitBreakerLoad_Unassigned;
        //==============================================================
        //  Panel-Related Events
        //==============================================================
        event EventHandler<EventArgs> Panel_Added;
        event EventHandler<EventArgs> Panel_Deleted;
        //==============================================================
        //  Panel-ChildtItems-Related Events
        //==============================================================
        event EventHandler<EventArgs> Breaker_Added;
        event EventHandler<EventArgs> Breaker_Deleted;
        //==============================================================
        //  Validation-Related Events
        //==============================================================
        event EventHandler<EventArgs> Panel_TransformerSize_Normal;
        event EventHandler<EventArgs> Panel_MainBreakerSize_Normal;

        event EventHandler<EventArgs> Panel_TransformerSize_OverLoaded;
        event EventHandler<EventArgs> Panel_MainBreakerSize_OverLoaded;

        //==============================================================
        void ChangeOwnershipToCurrentUser(Guid panelId);
        void ChangeOwnershipToCurrentUser(IPanel panel);
        string CheckIsPanelOwnedByTheCurrentUser(Guid panelId);
        void LoadProject(Guid projectGuid);
    }
}
