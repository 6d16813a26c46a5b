/*
 * Builds heater-set rows that sit under a circuit: the ID is the heater set ID and ParentID is the
 * circuit ID. The ICircuitLoad constructor first runs the ICircuit constructor through a cast and
 * then assigns fields again. That second pass sets CircuitName and the startup-based MaxAmps from
 * the circuit, and adds BreakerID and heater-set operating amps. Voltage, OpLoad and MaintTemp
 * stay as the ICircuit constructor set them.
 */
namespace ProjectCircuitPanel.Presenter
{
	using System;
	using ProjectCircuitPanel.V3.DomainModel.Interface;

	public class HeaterSetTreeRecord : CircuitTreeRecord, ProjectCircuitPanel.Presenters.Interface.IHeaterSetTreeRecord
	{
		public HeaterSetTreeRecord()
			: base()
		{ }

		public HeaterSetTreeRecord(IProject project, ICircuitLoad circuit, ILoad heaterSet)
			: this(project, (ICircuit)circuit, heaterSet)
		{
			string action = string.Empty;
			if (project == null)
				action = "Project record is null.";
			if (circuit == null)
				action = "Circuit record is null. " + action + " ";
			if (heaterSet == null)
				action = "HeaterSet record is null. " + action + " ";
			if (!string.IsNullOrEmpty(action))
				throw new ArgumentNullException(action);

			// The second pass keeps the same ID and parent but also sets BreakerID, which the
			// ICircuit constructor leaves unset.
			this.ID = heaterSet.ID.ToString();
			this.ParentID = circuit.CircuitID.ToString();
			this.Name = heaterSet.Name;
			this.ProjectID = project.ProjectID.ToString();
			this.CircuitID = circuit.CircuitID.ToString();
			this.BreakerID = heaterSet.BreakerID.ToString();
			// Replaces the heater set name that the ICircuit constructor put here with the
			// circuit's name.
			this.CircuitName = circuit.CircuitName;
			// A heater set with no connection gets Guid.Empty rather than null, since
			// DesignConnectionID is not nullable.
			this.DesignConnectionID = heaterSet.ConnectionID.HasValue ? heaterSet.ConnectionID.Value : Guid.Empty;
			this.DesignHeaterSetID = heaterSet.ID;
			this.HeaterSetName = heaterSet.Name;
			this.MaxAmps = this.Format(circuit.StartupAmps, DECIMAL_PRECISION_AMPERAGE);
			this.CircuitBreakerSize = circuit.BreakerSize;
			this.BreakerSize = circuit.BreakerSize;
			this.CircuitBreakerRating = circuit.BreakerSize; // This is to adjust for the Report Generation
			// Operating amps come from the heater set, not the circuit, so a circuit with several
			// sets shows each set's share.
			this.OpAmps = this.Format(heaterSet.OperatingAmps, DECIMAL_PRECISION_AMPERAGE);
			// DesignRef becomes the heater set name, replacing the circuit name the ICircuit
			// constructor gave it.
			this.DesignRef = heaterSet.Name;
			this.BreakerNumber = heaterSet.BreakerNumber;
		}


		/// <summary>
		/// Has no constructor initializer, so only the parameterless CircuitTreeRecord constructor
		/// runs first and every field here is set directly.
		/// </summary>
		public HeaterSetTreeRecord(IProject project, ICircuit circuit, ILoad heaterSet)			
		{
			string action = string.Empty;
			if (project == null)
				action = "Project record is null.";
			if (circuit == null)
				action = "Circuit record is null. " + action + " ";
			if (heaterSet == null)
				action = "HeaterSet record is null. " + action + " ";
			if (!string.IsNullOrEmpty(action))
				throw new ArgumentNullException(action);

			this.ID = heaterSet.ID.ToString();
			this.ParentID = circuit.CircuitID.ToString();
			this.Name = heaterSet.Name;
			this.ProjectID = project.ProjectID.ToString();
			this.CircuitID = circuit.CircuitID.ToString();
			// CircuitName takes the heater set name in this constructor, while the ICircuitLoad
			// constructor later overwrites it with the circuit name.
			this.CircuitName = heaterSet.Name;
			this.DesignConnectionID = heaterSet.ConnectionID.HasValue ? heaterSet.ConnectionID.Value : Guid.Empty;
			this.DesignHeaterSetID = heaterSet.ID;
			this.HeaterSetName = heaterSet.Name;
			this.MaxAmps = this.Format(circuit.StartupAmps, DECIMAL_PRECISION_AMPERAGE);
			this.Volts = (int) circuit.Voltage;
			this.Voltage = circuit.Voltage;

			this.CircuitBreakerSize = circuit.BreakerSize;
			this.BreakerSize = circuit.BreakerSize;
			this.CircuitBreakerRating = circuit.BreakerSize; // This is to adjust for the Report Generation
			// Operating load is rounded to one decimal, unlike the raw copy in CircuitTreeRecord.
			this.OpLoad = this.Format(circuit.OperatingLoad, 1);
			this.MaintTemp = circuit.MaintenanceTemperature;

			// DesignRef uses circuit.Name here, while the ICircuitLoad constructor later replaces
			// it with the heater set name.
			this.DesignRef = circuit.Name;
			this.BreakerNumber = heaterSet.BreakerNumber;
		}
		public Guid DesignConnectionID { get; set; }
	}
}
