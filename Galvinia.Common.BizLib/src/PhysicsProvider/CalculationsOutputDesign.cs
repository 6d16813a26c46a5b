/*
 * Collects the design results for one circuit and rolls them up from segments to connections to
 * the circuit. The constructor builds one connection result per connection, choosing the parallel
 * or series subclass from `IsParallelHeater`. Each connection result keeps a `Calculations` object
 * per segment in `SegmentOutputDesigns`. Circuit totals, error flags and warning flags are derived
 * on every read from those per-connection values, which in turn come from the segment
 * calculations. `ErrorCodeDescription` fills the localized message of a segment-level or
 * connection-level code with the names of the failing items.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Units = Galvinia.Common.Base.Units;
using DataHelpers = Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
	public class CalculationsOutputDesign : ICircuitOutputDesign
	{
		#region Fields
		/// <summary>
		/// Copied from the circuit's unit settings once at construction, so a later change to those
		/// settings does not alter an existing instance.
		/// </summary>
		private readonly e_PipeAndInsulationsUnits m_ePipeAndInsulationUnits;
		private readonly e_TemperatureUnits m_eTemperatureUnits;
		private readonly e_MetersOrFeetUnit m_eMetersOrFeetUnit;
		#endregion

		#region Constructor
		public CalculationsOutputDesign(IPhysics physicsProvider, Circuit circuit)
		{
			PhysicsProvider = physicsProvider;
			Circuit = circuit;
			m_ePipeAndInsulationUnits = circuit.Unit.GetPipeAndInsulationUnitsEnum();
			m_eTemperatureUnits = circuit.Unit.GetTemperatureUnitsEnum();
			m_eMetersOrFeetUnit = circuit.Unit.GetMetersOrFeetUnitEnum();
			// Keys each connection to itself. `ToDictionary` throws `ArgumentException` if the
			// same connection appears twice. Each connection result starts with an empty segment
			// dictionary, so every sum below starts at 0 until segments are added.
			ConnectionOutputDesigns = circuit.Connections.ToDictionary(
				cxn => cxn,
				cxn => cxn.IsParallelHeater
					? (ConnectionOutputDesign)new ParallelConnectionOutputDesign(cxn)
					: new SeriesConnectionOutputDesign(cxn));
			// A new design starts as not designed with a success code, and `ErrorInfo` is null
			// until an exception is stored.
			DesignStatus = e_CircuitDesignStatus.NotDesigned;
			ErrorCode = e_ErrorNumber.Success;
			TraceOutput = new StringBuilder();
		}
		#endregion

		#region Properties
		protected e_PipeAndInsulationsUnits PipeAndInsulationsUnits
		{
			get { return m_ePipeAndInsulationUnits; }
		}

		protected e_TemperatureUnits TemperatureUnits
		{
			get { return m_eTemperatureUnits; }
		}

		protected e_MetersOrFeetUnit MetersOrFeetUnit
		{
			get { return m_eMetersOrFeetUnit; }
		}

		public IPhysics PhysicsProvider { get; private set; }
		#endregion

		#region ICircuitOutputDesign Members
		public Circuit Circuit { get; private set; }
		public Dictionary<Connection, ConnectionOutputDesign> ConnectionOutputDesigns { get; private set; }
		public e_ErrorNumber ErrorCode { get; set; }

		public string ErrorCodeDescription
		{
			get
			{
				// Gathers every segment whose `ErrorNumber` is anything other than `Success` and
				// joins their names with ", ". For example, failing segments "S1" and "S3" give
				// "S1, S3". That text is passed as the format argument of the localized
				// description.
				if (ErrorCode == e_ErrorNumber.SegmentLevelErrorOccurred)
				{
					StringBuilder sbSegments = new StringBuilder();
					IEnumerable<Calculations> failedCalculations = ConnectionOutputDesigns.Values
						.SelectMany(cod => cod.SegmentOutputDesigns)
						.Select(sod => sod.Value.Calculations)
						.Where(c => c.ErrorNumber != e_ErrorNumber.Success);
					foreach (Calculations oCalc in failedCalculations)
					{
						sbSegments.Append(sbSegments.Length > 0 ? ", " : "");
						sbSegments.Append(oCalc.Segment.SegmentName);
					}
					return string.Format(CultureInfo.CurrentCulture, ErrorCode.GetLocalizedDescription(), sbSegments);
				}

				// Each connection with a non-success code becomes "Name (its own localized
				// description)". The entries are comma-joined and substituted into the
				// circuit-level message the same way.
				if (ErrorCode == e_ErrorNumber.ConnectionLevelErrorOccurred)
				{
					StringBuilder sbConnections = new StringBuilder();
					foreach (KeyValuePair<Connection, ConnectionOutputDesign> kvp in ConnectionOutputDesigns.Where(cod => cod.Value.ErrorCode != e_ErrorNumber.Success))
					{
						sbConnections.Append(sbConnections.Length > 0 ? ", " : "");
						sbConnections.Append(string.Format(CultureInfo.CurrentCulture, "{0} ({1})", kvp.Value.Connection.ConnectionName, kvp.Value.ErrorCode.GetLocalizedDescription()));
					}
					return string.Format(CultureInfo.CurrentCulture, ErrorCode.GetLocalizedDescription(), sbConnections);
				}

				// All other codes use the localized description as is, with no format argument.
				return ErrorCode.GetLocalizedDescription();
			}
		}

		public bool ErrorOccurred
		{
			get
			{
				// True when an exception has been recorded, when the circuit code counts as an
				// error, when the dictionary is null, or when any connection reports an error. A
				// connection reports an error when its own code or any of its segments does.
				return ErrorInfo != null
						|| DesignError.DidErrorOccur(ErrorCode)
						|| ConnectionOutputDesigns == null
						|| ConnectionOutputDesigns.Values.Any(cod => cod.ErrorOccurred);
			}
		}

		public bool WarningOccurred
		{
			get
			{
				// Unlike `ErrorOccurred`, a null dictionary here yields no warning rather than
				// one.
				return DesignError.DidWarningOccur(ErrorCode)
					   || (ConnectionOutputDesigns != null && ConnectionOutputDesigns.Values.Any(cod => cod.WarningOccurred));
			}
		}

		public GalviniaBaseException ErrorInfo { get; set; }

		public double CircuitOperatingLoad
		{
			get
			{
				// Adds the `OperatingLoad` that each subclass computes, giving 0 for a circuit
				// with no connections.
				double dOperatingLoad = 0d;
				foreach (KeyValuePair<Connection, ConnectionOutputDesign> kvp in ConnectionOutputDesigns)
				{
					dOperatingLoad += kvp.Value.OperatingLoad;
				}
				return dOperatingLoad;
			}
		}

		public double CircuitOperatingCurrent
		{
			// Each current total is a plain sum over connections. For series heaters, the test
			// values come from the connection-level rules in `ConnectionOutputDesign`.
			get { return ConnectionOutputDesigns.Values.Sum(cod => cod.OperatingCurrent); }
		}

		public double CircuitMaximumCurrent
		{
			get { return ConnectionOutputDesigns.Values.Sum(cod => cod.MaximumCurrent); }
		}

		public double TestCircuitMaximumCurrent
		{
			get { return ConnectionOutputDesigns.Values.Sum(cod => cod.TestMaximumCurrent); }
		}

		public double TestCircuitOperatingCurrent
		{
			get { return ConnectionOutputDesigns.Values.Sum(cod => cod.TestOperatingCurrent); }
		}

		public double DesignHeatLoss
		{
			get { return ConnectionOutputDesigns.Values.Sum(cod => cod.DesignHeatLoss); }
		}

		public double TotalCableImperial
		{
			get { return ConnectionOutputDesigns.Values.Sum(cod => cod.TotalCableImperial); }
		}

		public double TotalCable
		{
			// Sums in imperial units first and converts once, using the circuit's meters-or-feet
			// setting.
			get { return TotalCableImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); }
		}

		public e_CircuitDesignStatus DesignStatus { get; set; }
		public StringBuilder TraceOutput { get; private set; }

		public ConnectionOutputDesign this[Connection connection]
		{
			get
			{
				// Returns null for a null or unknown connection instead of throwing
				// `KeyNotFoundException`.
				return connection != null && ConnectionOutputDesigns.ContainsKey(connection) ? ConnectionOutputDesigns[connection] : null;
			}
		}
		/// <summary>
		/// The interface indexer forwards to the typed indexer above, so both share its null
		/// behaviour.
		/// </summary>
		IConnectionOutputDesign ICircuitOutputDesign.this[Connection connection]
		{
			get { return this[connection]; }
		}
		#endregion
	}

	/// <summary>
	/// Base for per-connection results. Subclasses provide the spool-length check, the heater set
	/// list and the operating load, while this class sums segment values and handles test currents.
	/// </summary>
	public abstract class ConnectionOutputDesign : IConnectionOutputDesign
	{
		#region Fields
		private double m_dTestMaxCurrent, m_dTestOperatingCurrent;
		private double _MaximumCurrent;

		/// <summary>
		/// Starts empty and is exposed only through `SeriesBranchCalculations`, which refuses
		/// parallel heaters.
		/// </summary>
		private List<SeriesCableBranchCalculations> m_listSeriesCableBranchCalculations = new List<SeriesCableBranchCalculations>();

		/// <summary>
		/// Copied from the connection's unit settings at construction, so each connection can
		/// convert with its own setting.
		/// </summary>
		private readonly e_PipeAndInsulationsUnits m_ePipeAndInsulationUnits;
		private readonly e_TemperatureUnits m_eTemperatureUnits;
		private readonly e_MetersOrFeetUnit m_eMetersOrFeetUnit;
		#endregion

		#region Constructor
		protected ConnectionOutputDesign(Connection oConnection)
		{
			m_ePipeAndInsulationUnits = oConnection.Unit.GetPipeAndInsulationUnitsEnum();
			m_eTemperatureUnits = oConnection.Unit.GetTemperatureUnitsEnum();
			m_eMetersOrFeetUnit = oConnection.Unit.GetMetersOrFeetUnitEnum();
			SegmentOutputDesigns = new Dictionary<Segment, SegmentOutputDesign>();
			ErrorCode = e_ErrorNumber.Success;
			Connection = oConnection;
		}
		#endregion

		#region Properties
        protected e_PipeAndInsulationsUnits PipeAndInsulationsUnits
        {
            get { return m_ePipeAndInsulationUnits; }
        }

        protected e_TemperatureUnits TemperatureUnits
        {
            get { return m_eTemperatureUnits; }
        }

        protected e_MetersOrFeetUnit MetersOrFeetUnit
        {
            get { return m_eMetersOrFeetUnit; }
        }
		#endregion

		#region Methods
		public abstract void CheckMaximumSpoolLength();

        /// <summary>
        /// Checks only segments whose calculation has no error and has a cable assigned. For each
        /// heat sink whose allocated length exceeds its maximum recommended length, it records a
        /// `CableWorksRequired` error on that segment's calculation. The error carries the heat
        /// sink name, the excess and the unit symbol.
        /// </summary>
        public void CheckHeatSinkMaxRecommendedLength()
        {
            foreach (SegmentOutputDesign oSegmentOutputDesign in SegmentOutputDesigns.Values)
            {
                Calculations oCalc = oSegmentOutputDesign.Calculations;
                if (!DesignError.DidErrorOccur(oCalc.ErrorNumber) && oCalc.Cable != null)
                {
                    foreach (SegmentHeatSinkOutputDesign oHeatSinkOutputDesign in oCalc.HeatSinkOutputDesignList)
                    {
                        double dAllocationPerHeatSinkImperial = oHeatSinkOutputDesign.AllocationPerHeatSinkImperial;
                        if (dAllocationPerHeatSinkImperial > oHeatSinkOutputDesign.SegmentHeatSink.HeatSinkPipeProperty.MaxRecommendedLengthImperial)
                        {
                            string strHeatSinkName = oHeatSinkOutputDesign.SegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkName;
                            // The excess is computed in imperial units. For example, an allocation
                            // of 12 ft against a maximum of 10 ft gives 2, which is then converted
                            // to meters when the segment's unit setting is general metric.
                            double dAmountExceeded = dAllocationPerHeatSinkImperial - oHeatSinkOutputDesign.SegmentHeatSink.HeatSinkPipeProperty.MaxRecommendedLengthImperial;
                            if (oHeatSinkOutputDesign.SegmentHeatSink.Segment.Unit.GeneralMetric)
                            {
                                dAmountExceeded = dAmountExceeded.ConvertToMetric(e_MetersOrFeetUnit.Meters);
                            }

                            // The number format comes from the specification for the allocation
                            // property. Setting its unit system to the segment's general
                            // preference makes the unit symbol below match the converted number.
                            var spec = DataHelpers.UnitSpecifications.TryGetUnitSpecification(DesignHeaterSet.PropertyMembers.AllocationPerHeatSinkImperial);
                            spec.UnitSystem = oHeatSinkOutputDesign.SegmentHeatSink.Segment.Unit.GetUnitSystem(Units.ProjectPreferenceCategory.General);

                            string strNumberAmountExceeded = string.Format(Units.UnitUtilities.FormatString(spec.NumberType), dAmountExceeded);
                            string strUnitSymbol = Units.UnitUtilities.GetUnitSymbol(Units.UnitType.Length, spec.UnitSystem, Units.UnitScale.Normal);

                            oCalc.SetFormattedError(e_ErrorNumber.CableWorksRequired, strHeatSinkName, strNumberAmountExceeded, strUnitSymbol);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// This method returns all heater set output designs.
		/// </summary>
		public abstract IEnumerable<IHeaterSetOutputDesign> GetHeaterSetOutputDesigns();
		#endregion

		#region IConnectionOutputDesign Members
		public Dictionary<Segment, SegmentOutputDesign> SegmentOutputDesigns { get; private set; }
		public e_ErrorNumber ErrorCode { get; set; }

		/// <summary>
		/// Uses `DidErrorOccur` on each segment code, so a segment code that does not count as an
		/// error does not set this flag.
		/// </summary>
		public bool ErrorOccurred
		{
			get 
			{
				return DesignError.DidErrorOccur(ErrorCode) 
						|| SegmentOutputDesigns == null
						|| SegmentOutputDesigns.Values.Any(sod => DesignError.DidErrorOccur(sod.Calculations.ErrorNumber));
			}
		}

		public bool WarningOccurred
		{
			get
			{
				return DesignError.DidWarningOccur(ErrorCode)
					   || SegmentOutputDesigns.Values.Any(sod => sod.Calculations.WarningOccurred);
			}
		}

		public int NumberOfPasses { get; set; }
		public double OperatingCurrent { get; set; }
		public double OperatingCurrentBOW { get; set; }
		public double OperatingCurrentTOW { get; set; }

		public double MaximumCurrent
		{
			get { return _MaximumCurrent; }
			set { _MaximumCurrent = value; }
		}
		public double TestMaximumCurrent 
		{
			// For series heaters the test maximum current always equals `MaximumCurrent`, and the
			// setter's value is used only by parallel heaters.
			get { return !Connection.IsParallelHeater ? MaximumCurrent : m_dTestMaxCurrent; }
			set { m_dTestMaxCurrent = value; }
		}
		public double TestOperatingCurrent 
		{
			// For series heaters the test operating current is derived from the top-of-window
			// operating current divided by 0.8. For example, 8 A gives 10 A. Parallel heaters
			// return the value stored by the setter.
			get { return !Connection.IsParallelHeater ? OperatingCurrentTOW / 0.8 : m_dTestOperatingCurrent; }
			set { m_dTestOperatingCurrent = value; }
		}
		public abstract double OperatingLoad { get; }

		public double DesignHeatLoss 
        {
            // Sums each segment's `TotalHeatLoss`, so a connection with no segments reports 0.
            get { return SegmentOutputDesigns.Values.Sum(sod => sod.Calculations.TotalHeatLoss); } 
        }

        public double TotalCableImperial
        {
            get { return SegmentOutputDesigns.Values.Sum(sod => sod.Calculations.TotalCableImperial); }
        }

        public double TotalCable
        {
            // Converts the imperial cable sum using this connection's meters-or-feet setting, not
            // the circuit's.
            get { return TotalCableImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); }
        }

		public Connection Connection { get; protected set; }

		public IEnumerable<IBranchCalculations> SeriesBranchCalculations
        {
			get 
			{
				// Branch calculations apply only to series heaters, so a parallel connection
				// throws `InvalidOperationException` rather than returning an empty list.
				if (Connection.IsParallelHeater)
				{
					throw new InvalidOperationException("ConnectionOutputDesign.SeriesBranchCalculations may only be used with series heaters.");
				}


				return m_listSeriesCableBranchCalculations;
			}
        }

		public Calculations this[Segment segment]
		{
			get 
			{
				// Returns the segment's `Calculations`, not its output design, and returns null
				// for a null or unknown segment.
				return segment != null && SegmentOutputDesigns.ContainsKey(segment) ? SegmentOutputDesigns[segment].Calculations : null; 
			}
		}
		ISegmentCalculations IConnectionOutputDesign.this[Segment segment]
		{
			get { return this[segment]; }
		}
		#endregion
	}
}
