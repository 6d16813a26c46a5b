/*
 * Builds a row for a load on a breaker by running the single-assignment base constructor and then
 * assigning most of the fields again. It differs from the base in taking ParentID and phase from
 * the assignment and LoadID from LoadItemID, and it ends by filling ValidationMessage from the
 * breaker.
 */
namespace ProjectCircuitPanel.Presenter
{
	using System;
	using ProjectCircuitPanel.V3.DomainModel.Interface;
	public class AssignedLoadTreeRecord : AssignedCircuitTreeRecord
	{
		protected readonly string Default_Breaker_Phase_Id = "1";
		protected readonly string Default_Breaker_Phase_Code = "A";
		public AssignedLoadTreeRecord(IPanel panel, IBreaker breaker, IBreakerAssignment load)
			: base(panel, breaker, load)
		{
			string action = string.Empty;
			if (breaker == null)
				action = "Breaker record is null.";
			if (panel == null)
				action = "Panel record is null. " + action;
			if (!string.IsNullOrEmpty(action))
				throw new ArgumentNullException(action);

			string bid = breaker.BreakerID.ToString();
			string pid = panel.PanelID.ToString();
			this.Name = breaker.Name;
			this.PanelID = pid.ToString();
			this.PanelName = panel.PanelName;
			this.BreakerID = bid;
			this.BreakerName = breaker.Name;
			this.ProjectID = panel.ProjectID.ToString();
			this.SpaceNumber = breaker.SpaceNumber;

			// Assigned circuit details
			if (load != null)
			{
				// ParentID is taken from the assignment here, replacing the panel ID that the base
				// constructor gave it.
				IBreakerAssignment item = load;
				this.CircuitID = load.LoadID.ToString();
				this.ID = item.AssignmentID.ToString();
				this.AssignmentID = item.AssignmentID;				
				this.ParentID = item.ParentID.ToString();
				this.PanelName = panel.PanelName;
				this.CircuitName = load.Name;
				this.SpaceNumber = this.SpaceNumber;
				this.OpAmps = this.Format(item.OperatingAmps, DECIMAL_PRECISION_AMPERAGE);
				this.OpLoad = this.Format(item.OperatingWatts, DECIMAL_PRECISION_DEFAULT);
				this.MaxAmps = this.Format(item.MaxAmps, DECIMAL_PRECISION_AMPERAGE);
				this.BreakerSize = item.BreakerSize;
				// The base constructor has already stored the breaker when load is not null, so
				// this phase is written onto the breaker too, and a non-numeric phase Id throws
				// here.
				this.Phase = item.Phase;				
				this.NumberOfPoles = item.NumberOfPoles;				
				this.ControlPoint = this.SpaceNumber.ToString();
				// This replaces the LoadID the base constructor took from load.LoadID with the
				// assignment's load item ID.
				this.LoadID = load.LoadItemID;
			}
			this.ValidationMessage = GetValidationMessage(breaker);
		}
		/// <summary>
		/// Returns the breaker's own message unchanged, and returns an empty string only when no
		/// breaker is given.
		/// </summary>
		public virtual string GetValidationMessage(IBreaker breaker)
		{
			// Validation messages
			string validationMessage = string.Empty;
			if (breaker != null)
				validationMessage = breaker.Message;
				
			return validationMessage;
		}
	}
}
