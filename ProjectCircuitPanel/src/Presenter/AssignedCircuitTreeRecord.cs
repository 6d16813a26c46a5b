/*
 * Builds a tree-grid row for a breaker that has a load assigned, taking panel and breaker identity
 * from the arguments and, only when an assignment is given, the load's IDs, formatted amps and
 * watts, breaker size, poles and phase. One constructor takes a single assignment and hangs the
 * row under the panel, while the other takes a multi-assignment and uses that assignment's own ID
 * and ParentID. The breaker is kept only when an assignment is given, and from then on the Phase
 * setter writes each new phase back onto that breaker object.
 */
namespace ProjectCircuitPanel.Presenter
{
	using System;
	using ProjectCircuitPanel.V3.DomainModel.Interface;

	public class AssignedCircuitTreeRecord : CircuitTreeRecord, ProjectCircuitPanel.Presenters.Interface.IAssignedCircuitTreeRecord, ProjectCircuitPanel.Presenters.Interface.IBreakerTreeRecord
	{
		private IBreaker _breaker;

		/// <summary>
		/// Placeholders are {3} for the status text, {0} for the message, {2} for the line
		/// separator and {1} for the current with two decimals, so ("Overload", 12.5, "\n",
		/// "Success") gives "Success: Overload\nEffective Current = 12.50\n".
		/// </summary>
		protected readonly string Default_ValidationMessage_FormatPattern = "{3}: {0}{2}Effective Current = {1:0.00}{2}";
		protected readonly string Default_ValidationMessage_SuccessText = "Success";

		public AssignedCircuitTreeRecord(IPanel panel, IBreaker breaker, IBreakerAssignment load)
		{
			string action = string.Empty;
			// If both are null the text becomes "Panel record is null. Breaker record is null." so
			// one exception reports both.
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
				this.CircuitID = load.LoadID.ToString();
				// The row's ID is the assignment ID, not the breaker ID, so one breaker can appear
				// once per assignment.
				this.ID = load.AssignmentID.ToString();
				this.ParentID = pid;
				this.PanelName = panel.PanelName;
				this.CircuitName = load.Name;
				this.SpaceNumber = this.SpaceNumber;
				this.OpAmps = this.Format(load.OperatingAmps, DECIMAL_PRECISION_AMPERAGE);
				this.OpLoad = this.Format(load.OperatingWatts, DECIMAL_PRECISION_DEFAULT);
				this.MaxAmps = this.Format(load.MaxAmps, DECIMAL_PRECISION_AMPERAGE);
				this.BreakerSize = load.BreakerSize;
				// _breaker is still null at this point, so the Phase setter does not copy the
				// breaker's own phase back onto itself.
				this.Phase = breaker.Phase;
				this.NumberOfPoles = load.NumberOfPoles;				
				// SpaceNumber is a nullable int, so a breaker with no space number gives an empty
				// ControlPoint.
				this.ControlPoint = this.SpaceNumber.ToString();
				this.LoadID = load.LoadID;
				this._breaker = breaker;
				this.AssignmentID = load.AssignmentID;
			}
		}

		public AssignedCircuitTreeRecord(IPanel panel, IBreaker breaker, IBreakerMultiAssignment load)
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
				IBreakerMultiAssignment item = load;
				this.CircuitID = item.LoadID.ToString();
				this.ID = item.ID.ToString();
				this.AssignmentID = item.AssignmentID;
				// ParentID comes from the assignment rather than the panel, so the row hangs under
				// whatever parent the assignment names.
				this.ParentID = item.ParentID.ToString();
				this.PanelName = panel.PanelName;
				this.CircuitName = load.Name;
				this.SpaceNumber = this.SpaceNumber;
				this.OpAmps = this.Format(item.OperatingAmps, DECIMAL_PRECISION_AMPERAGE);
				// The operating load is rounded to one decimal here, where the single-assignment
				// constructor uses DECIMAL_PRECISION_DEFAULT.
				this.OpLoad = this.Format(item.OperatingWatts, 1);
				this.MaxAmps = this.Format(item.MaxAmps, DECIMAL_PRECISION_AMPERAGE);
				this.BreakerSize = item.BreakerSize;
				this.Phase = item.Phase;				
				this.NumberOfPoles = item.NumberOfPoles;				
				this.ControlPoint = this.SpaceNumber.ToString();
				this._breaker = breaker;				
			}
		}

		public virtual Guid AssignmentID { get; set; }
		
		public override IPhase Phase
		{
			get { return base.Phase; }
			set
			{
				// int.Parse throws when value.Id is not an integer, before the base phase is
				// changed; the domain phase gets Code here, where BreakerTreeRecord sets
				// BreakerPhaseTypeName instead.
				if (_breaker != null)
					_breaker.Phase = new ProjectCircuitPanel.V3.DomainModel.PanelBreaker.Phase
					{
						BreakerPhaseTypeID = int.Parse(value.Id),
						Code = value.Code
					};

				base.Phase = value;
			}
		}		
	}
}
