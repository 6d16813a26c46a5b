/*
 * Builds the tree row for one breaker under its panel: the row ID is the breaker ID and the parent
 * is the panel ID. Name, phase, control point and space number come from the breaker, which is
 * kept so later Phase changes are written back to it. When no space number is set, one is read
 * from a name of the form "Breaker 12".
 */
namespace ProjectCircuitPanel.Presenter
{
	using System;
	using ProjectCircuitPanel.V3.DomainModel.Interface;
	using System.Text.RegularExpressions;

	public class BreakerTreeRecord : PanelTreeRecord, ProjectCircuitPanel.Presenters.Interface.IBreakerTreeRecord
	{
		private Nullable<int> _spaceNumber;
		private IBreaker _breaker;
		/// <summary>
		/// Matches names that start with "Breaker", one or more whitespace characters and then
		/// digits, and captures the digits.
		/// </summary>
		private readonly string _patternForDefaultSpaceNumber = "^Breaker\\s+(\\d+)";
		public BreakerTreeRecord()
			: base()
		{ }
		public BreakerTreeRecord(IPanel panel, IBreaker breaker)
			: base(panel)
		{
			string action = string.Empty;
			if (breaker == null)
				action = "Breaker record is null.";
			if (panel == null)
				action = "Panel record is null. " + action;
			if (!string.IsNullOrEmpty(action))
				throw new ArgumentNullException(action);

			string bid = breaker.BreakerID.ToString();
			this.ID = bid;
			this.ParentID = panel.PanelID.ToString();
			this.Name = breaker.Name;
			this.BreakerID = bid;
			this.BreakerName = breaker.Name;
			this.Phase = breaker.Phase;
			this.ControlPoint = breaker.ControlPoint;
			this.SpaceNumber = breaker.SpaceNumber;
			// Stored after Phase is set, so building the row does not write the breaker's phase
			// back onto itself.
			this._breaker = breaker;
			this.OwnerName = string.Empty;
			this.ValidationMessage = GetValidationMessage(breaker);
		}
		public virtual string GetValidationMessage(IBreaker breaker)
		{
			// Validation messages
			string validationMessage = string.Empty;
			if (breaker != null)
				validationMessage = breaker.Message;

			return validationMessage;
		}

		public override IPhase Phase
		{
			get { return base.Phase; }
			set
			{
				if (_breaker != null)				
					_breaker.Phase = new ProjectCircuitPanel.V3.DomainModel.PanelBreaker.Phase
					{
						BreakerPhaseTypeID = int.Parse(value.Id),
						BreakerPhaseTypeName = value.Code
					};

				base.Phase = value;
			}
		}
		public override Nullable<int> SpaceNumber 
		{
			get
			{
				Regex rgx = new Regex(this._patternForDefaultSpaceNumber);
				// "Breaker 12" gives 12, "Breaker12" and "Spare" give null; the parsed value is
				// cached, so renaming later does not change it, and a digit run too long for int
				// throws OverflowException.
				if ((_spaceNumber == null) && rgx.IsMatch(this.Name))
					_spaceNumber = int.Parse(rgx.Match(this.Name).Groups[1].Value);

				return _spaceNumber; 
			}
			set { _spaceNumber = value; }
		}

		public virtual Guid AssignmentID { get; set; }
	}
}
