/*
 * Declares the panel presenter. It holds the state the panel form binds to, such as the project,
 * the panel, bus totals, tree records, validation texts and menu-button flags. It also has the
 * handlers the form calls to add, delete, assign, validate and save. The tree record lists mix
 * interfaces from ProjectCircuitPanel.Presenters.Interface with the concrete PanelTreeRecord class
 * from ProjectCircuitPanel.Presenter. It is IDisposable.
 */
using System;
using System.Collections.Generic;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.Presenters.Interface
{
   public interface IPanelPresenter : IDisposable
   {
      IPanelBusTotal FormPanelBusTotals { get; set; }
      IUIPanel FormUIPanel { get; set; }
      string ProjectOwnerId { get; set; }
      Guid ProjectId { get; set; }
      string ProjectName { get; set; }
      IPanel FormPanel { get; set; }
      IPanel NewPanel { get; set; }
      bool IsFormLoaded { get; set; }
      List<IPhase> BreakerPhaseTypes { get; set; }
      IProject SelectedProject { get; set; }
      IList<ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord> CircuitTreeRecords { get; set; }
      List<ProjectCircuitPanel.Presenter.PanelTreeRecord> PanelTreeRecords { get; set; }
      IList<ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord> LoadCircuitTreeRecords();
      List<ProjectCircuitPanel.Presenter.PanelTreeRecord> LoadPanelTreeRecords();
      IPanel AddPanel(IPanel projectPanel);
      void AssignCircuitToBreaker(ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord hsRecord, ProjectCircuitPanel.Presenters.Interface.IBreakerTreeRecord pbRecord);
      /// <summary>
      /// Overloads are chosen by the static type of the argument. A node typed object comes here
      /// even if it implements IPanelTreeRecord. Because IAssignedCircuitTreeRecord extends
      /// IPanelTreeRecord, a node typed as an assigned circuit binds to the third overload.
      /// </summary>
      void Delete_Clicked(object panelTreeNode);
      void Delete_Clicked(ProjectCircuitPanel.Presenters.Interface.IPanelTreeRecord panelTreeNode);
      void Delete_Clicked(ProjectCircuitPanel.Presenters.Interface.IAssignedCircuitTreeRecord assignedPanelNode);
      event EventHandler<EventArgs> Panel_Validated;
      void ValidatePanel();
      string GetNumericText(string textValue);
      string MainBreakerSizeText { get; set; }
      string TransformerSizeText { get; set; }
      void ValidatePhase();
      void Save_Clicked();
      bool AssignedBreakerMenuButtonEnabled { get; set; }
      bool DeletePanelMenuButtonEnabled { get; set; }
      ProjectCircuitPanel.Presenters.Interface.IPanelTreeRecord FocusedPanelNode { get; set; }
      /// <summary>
      /// Returns an IPanelPresenter instead of void, so another member call can follow directly on
      /// the result.
      /// </summary>
      IPanelPresenter AssignFocusedPanelNode(ProjectCircuitPanel.Presenters.Interface.IPanelTreeRecord focusNode);
      void AddBreaker_Clicked();
      bool ChangeSelectedPanel(ProjectCircuitPanel.Presenter.PanelTreeRecord panelRecord);
      string ClaimOwnership(ProjectCircuitPanel.Presenter.PanelTreeRecord panelRecord);
      bool ClaimPanelOwnershipMenuButtonEnabled { get; set; }
      bool AddBreakerMenuButtonEnabled { get; set; }
      bool DeleteBreakerMenuButtonEnabled { get; set; }
      IEnumerable<ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord> GetCircuitTreeRecords();
   }
}
