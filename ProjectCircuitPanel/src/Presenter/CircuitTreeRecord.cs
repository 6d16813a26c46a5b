/*
 * Builds root rows of a project's circuit tree: ParentID is null and the ID is the circuit ID.
 * Breaker size is copied into three properties that layout printing and reports read. The
 * ICircuitLoad constructor first runs the ICircuit constructor through a cast, then assigns most
 * fields again and replaces MaxAmps with the startup amps. Voltage, OpLoad and MaintTemp are left
 * as the first pass set them.
 */
namespace ProjectCircuitPanel.Presenter
{
	using System;
	using ProjectCircuitPanel.V3.DomainModel.Interface;

	public class CircuitTreeRecord : PanelTreeRecord, ProjectCircuitPanel.Presenters.Interface.ICircuitTreeRecord
    {
		public CircuitTreeRecord()
			: base()
		{ }
		public CircuitTreeRecord(IProject project, ICircuit circuit)
        {
            string action = string.Empty;
            if (project == null)
                action = "Project record is null.";
			// With both arguments null the text is "Circuit record is null. Project record is
			// null. " with a trailing space.
			if (circuit== null)
                action = "Circuit record is null. " + action + " ";
            if (!string.IsNullOrEmpty(action))
                throw new ArgumentNullException(action);

            this.ID = circuit.CircuitID.ToString();
            this.ParentID = null;
            this.Name = circuit.CircuitName;
            this.ProjectID = project.ProjectID.ToString();
			this.CircuitID = circuit.CircuitID.ToString();
			this.CircuitName = circuit.CircuitName;
			this.MaxAmps = this.Format(circuit.MaxAmps, DECIMAL_PRECISION_AMPERAGE);
			this.Voltage = circuit.Voltage;
			// The cast drops the fraction, so a voltage of 277.9 gives Volts = 277 while Voltage
			// keeps 277.9.
			this.Volts = (int)circuit.Voltage; // Cast needed due to 'int' and double parameters in Report Viewer
			this.CircuitBreakerSize = circuit.BreakerSize;
            this.BreakerSize = circuit.BreakerSize;
			this.CircuitBreakerRating = circuit.BreakerSize; // This is to adjust for the Report Generation
			this.OpAmps = this.Format(circuit.OperatingAmps, DECIMAL_PRECISION_AMPERAGE);
			// Operating load is copied without rounding, while HeaterSetTreeRecord rounds it to
			// one decimal.
			this.OpLoad = circuit.OperatingLoad;
			this.MaintTemp = circuit.MaintenanceTemperature;
			this.DesignRef = circuit.CircuitName;
			this.BreakerNumber = circuit.BreakerNumber;
		}

		public CircuitTreeRecord(IProject project, ICircuitLoad circuit)
			: this (project, (ICircuit) circuit)
		{
			string action = string.Empty;
			if (project == null)
				action = "Project record is null.";
			if (circuit == null)
				action = "Circuit record is null. " + action + " ";
			if (!string.IsNullOrEmpty(action))
				throw new ArgumentNullException(action);

			this.ID = circuit.CircuitID.ToString();
			this.ParentID = null;
			this.Name = circuit.CircuitName;
			this.ProjectID = project.ProjectID.ToString();
			this.CircuitID = circuit.CircuitID.ToString();
			this.CircuitName = circuit.CircuitName;
			// MaxAmps set by the chained constructor is replaced here with the startup amps.
			this.MaxAmps = this.Format(circuit.StartupAmps, DECIMAL_PRECISION_AMPERAGE);
			this.CircuitBreakerSize = circuit.BreakerSize;
			this.BreakerSize = circuit.BreakerSize;
			this.CircuitBreakerRating = circuit.BreakerSize; // This is to adjust for the Report Generation
			this.OpAmps = this.Format(circuit.OperatingAmps, DECIMAL_PRECISION_AMPERAGE);			
			this.DesignRef = circuit.CircuitName;
			this.BreakerNumber = circuit.BreakerNumber;
		}

		// Supports Layout Printing
		public string DesignRef { get; set; }

		// Supports Layout Printing
		public int Volts { get; set; }
		// Supports Layout Printing
		public int CircuitBreakerSize { get; set; }
		// Supports Layout Printing
		public int CircuitBreakerRating { get; set; }
		// Supports Layout Printing
		public int MaintenanceTemp { get; set; }
		// Supports Layout Printing
		public String BreakerNumber { get; set; }

		/// <summary>
		/// Set by HeaterSetTreeRecord to the heater set's ID and left null on plain circuit rows.
		/// </summary>
		public Nullable<Guid> DesignHeaterSetID { get; set; }

		// Extra fields passed to the Heater Layout Print Drawing
		public Nullable<Guid> LoadID { get; set; }
		// Extra fields passed to the Heater Layout Print Drawing
		public String HeaterSetName { get; set; }

		/// <summary>
		/// Passes straight to the base; the default of 1 is chosen at compile time from the static
		/// type of the call, and every call in these records passes a precision explicitly.
		/// </summary>
		protected override double Format(double value, int decimalPrecision=1)
        {
            return base.Format(value, decimalPrecision);
        }

		public override string ToString()
		{
			// A null ParentID prints as empty, e.g. "ID: 7, ParentID: , CircuitID: 7,
			// [CircuitTreeRecord]".
			return "ID: " + this.ID + ", ParentID: " + this.ParentID + ", CircuitID: " + this.CircuitID + ", [" + this.GetType().Name + "]";
		}
	}
}
