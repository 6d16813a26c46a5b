/*
 * Holds the result of designing one circuit: its status, error, exception log entry, operating
 * load, trace output and the breaker chosen for it. It is built either from a DesignCircuitModel,
 * which copies raw key values, or from an import model plus a reference data store, which looks up
 * the error and status objects by ID. Each key property returns the linked object's key when one
 * is attached and otherwise the copied raw key, so keys are valid before the internal Set methods
 * wire up related objects. Public setters raise change notifications through the base class and
 * keep the two-way links with Circuit and DesignCircuitBreaker. Read-only properties derive error
 * text, current totals, a safety factor and a failure flag from the circuit's connections and
 * segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AutoMapper;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;
namespace Galvinia.Common.DomainObjects.DataObjects {
	public class DesignCircuit : DataObjectsPropertyEvents<DesignCircuit>, ICircuitStatus, ICircuitEntity, IElectricalCircuitEntity, IKeyEntity<Guid> {
		/// <summary>
		/// Returns null for a null model instead of throwing, so optional rows can be mapped
		/// without a check at the call site.
		/// </summary>
		public static DesignCircuit CreateFromModel(DesignCircuitModel other)
		{
			if (other != null)
				return new DesignCircuit(other);

			return null;
		}

		/// <summary>
		/// Writes backing fields directly, so no change notifications fire and no back-links are
		/// made; related objects are attached afterwards through the internal Set methods.
		/// </summary>
		public DesignCircuit(DesignCircuitModel other)
		{
			this._circuitID = other.CircuitID;
			this._CircuitOperatingLoad = other.CircuitOperatingLoad;
			this._designErrorID = other.DesignErrorID;
			this._designExceptionLogEntryID = other.DesignExceptionLogEntryID;
			this._designStatusID = other.DesignStatusID;
			this._LastDesigned = other.LastDesigned;
			this._TraceOutput = other.TraceOutput;
		}

		private Guid _circuitID;
		public Guid CircuitID
		{
			// Example: before SetCircuit runs, the copied _circuitID is returned; once a Circuit
			// is attached, that object's CircuitID is returned instead.
			get { return Circuit?.CircuitID ?? this._circuitID; }
		}

		private int _designErrorID;
		public int DesignErrorID
		{
			get { return DesignError?.DesignErrorID ?? this._designErrorID; }
		}

		private Guid? _designExceptionLogEntryID;
		public Guid? DesignExceptionLogEntryID
		{
			get { return DesignExceptionLogEntry?.LogEntryID ?? this._designExceptionLogEntryID; }
		}

		private int _designStatusID;
		public int DesignStatusID
		{
			get { return DesignStatus?.DesignStatusID ?? this._designStatusID; }
		}

		/// <summary>
		/// These Set methods assign only the backing field, skipping notifications and the reverse
		/// link the public setters would create.
		/// </summary>
		internal void SetCircuit(Circuit circuit)
		{
			this._Circuit = circuit;
		}
		internal void SetDesignError(DesignError newDesignError)
		{
			this._DesignError = newDesignError;
		}
		internal void SetDesignStatus(DesignStatus newDesignStatus)
		{
			this._DesignStatus = newDesignStatus;
		}
		internal void SetDesignCircuitBreaker(DesignCircuitBreaker newDesignCircuitBreaker)
		{
			this._DesignCircuitBreaker = newDesignCircuitBreaker;
		}
		internal void SetDesignExceptionLogEntry(LogEntry newDesignExceptionLogEntry)
		{
			this._DesignExceptionLogEntry = newDesignExceptionLogEntry;
		}

		#region Child Properties (public)

		public enum PropertyMembers
		{
			LastDesigned,
			TraceOutput,
			CircuitOperatingLoad,
			DesignCircuitBreaker,
			DesignError,
			DesignStatus,
			DesignExceptionLogEntry,
			Circuit,
		}

		private System.Nullable<DateTime> _LastDesigned;
		public System.Nullable<DateTime> LastDesigned
		{
			get
			{
				return this._LastDesigned;
			}
			set
			{
				// Equal values, including both null, skip the changing/changed pair, so repeated
				// assignments raise no events.
				if ((this._LastDesigned != value))
				{
					this.SendPropertyChanging();
					this._LastDesigned = value;
					this.SendPropertyChanged("LastDesigned");
				}
			}
		}

		private string _TraceOutput;
		public string TraceOutput
		{
			get
			{
				return this._TraceOutput;
			}
			set
			{
				if ((this._TraceOutput != value))
				{
					this.SendPropertyChanging();
					this._TraceOutput = value;
					this.SendPropertyChanged("TraceOutput");
				}
			}
		}

		private double _CircuitOperatingLoad;
		public double CircuitOperatingLoad
		{
			get
			{
				return this._CircuitOperatingLoad;
			}
			set
			{
				if ((this._CircuitOperatingLoad != value))
				{
					this.SendPropertyChanging();
					this._CircuitOperatingLoad = value;
					this.SendPropertyChanged("CircuitOperatingLoad");
				}
			}
		}

		#endregion

		#region Child Properties (internal)

		private DesignCircuitBreaker _DesignCircuitBreaker;
		[Child]
		public DesignCircuitBreaker DesignCircuitBreaker
		{
			get
			{
				return this._DesignCircuitBreaker;
			}
			set
			{
				DesignCircuitBreaker previousValue = this._DesignCircuitBreaker;
				if ((previousValue != value))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before the old breaker is told to drop its
						// DesignCircuit; that call re-enters this setter with null, finds the
						// field already null and stops, which ends the mutual recursion.
						this._DesignCircuitBreaker = null;
						previousValue.DesignCircuit = null;
					}
					this._DesignCircuitBreaker = value;
					if ((value != null))
					{
						// The breaker's setter detaches it from any other design circuit and then
						// sets this property back to the same breaker, which now matches the field
						// and returns at once.
						value.DesignCircuit = this;
					}
					this.SendPropertyChanged("DesignCircuitBreaker");
				}
			}
		}
		private DesignError _DesignError;
		public DesignError DesignError
		{
			get
			{
				return this._DesignError;
			}
			set
			{
				if ((this._DesignError != value))
				{
					this.SendPropertyChanging();
					this._DesignError = value;
					this.SendPropertyChanged("DesignError");
				}
			}
		}

		/// <summary>
		/// A Designed_Fail status clears LastDesigned, which raises its own change notifications.
		/// </summary>
		void OnDesignStatusChanged()
		{
			if (this.DesignStatus != null && this.DesignStatus.EnumValue == e_CircuitDesignStatus.Designed_Fail)
				this.LastDesigned = null;
		}

		private DesignStatus _DesignStatus;
		public DesignStatus DesignStatus
		{
			get
			{
				return this._DesignStatus;
			}
			set
			{
				if ((this._DesignStatus != value))
				{
					this.SendPropertyChanging();
					this._DesignStatus = value;
					this.SendPropertyChanged("DesignStatus");
					// When the base class has property change events disabled, the status is
					// stored but LastDesigned is left as it was.
					if (PropertyChangeEventsEnabled)
					{
						this.OnDesignStatusChanged();
					}
				}
			}
		}

		private LogEntry _DesignExceptionLogEntry;
		[Child]
		public LogEntry DesignExceptionLogEntry
		{
			get
			{
				return this._DesignExceptionLogEntry;
			}
			set
			{
				if ((this._DesignExceptionLogEntry != value))
				{
					this.SendPropertyChanging();
					this._DesignExceptionLogEntry = value;
					this.SendPropertyChanged("DesignExceptionLogEntry");
				}
			}
		}
		private Circuit _Circuit;
		[Parent]
		public Circuit Circuit
		{
			get
			{
				return this._Circuit;
			}
			set
			{
				Circuit previousValue = this._Circuit;
				if ((previousValue != value))
				{
					this.SendPropertyChanging();
					this._Circuit = value;
					if ((value != null))
					{
						value.DesignCircuit = this;
						// Caches the key, so CircuitID keeps returning this circuit's ID if
						// Circuit is later set to null.
						_circuitID = value.CircuitID;
					}
					this.SendPropertyChanged("Circuit");
				}
			}
		}
		#endregion

		/// <summary>
		/// Returns only the [Child] members; the parent Circuit is left out, and either entry may
		/// be null when nothing is attached.
		/// </summary>
		protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
		{
			return new List<IDataObjectsPropertyEvents>
			{
				DesignCircuitBreaker,
				DesignExceptionLogEntry
			};
		}

		public ProjectCircuitStatus CircuitStatus { get; set; }

		public DesignCircuit() { }

		/// <summary>
		/// SingleOrDefault yields null when no reference row matches and throws if more than one
		/// does. Because the public setters run, DesignStatus can clear LastDesigned; LastDesigned
		/// is assigned after it, so the imported date is kept.
		/// </summary>
		public DesignCircuit(ImportExportObjects.Models.DesignCircuit dc, DataStores.IReferenceDataStore dataStore)
		{
			DesignError = dataStore.DesignErrors.SingleOrDefault(x => x.DesignErrorID == dc.DesignErrorID);
			CircuitOperatingLoad = dc.CircuitOperatingLoad;
			DesignStatus = dataStore.DesignStatuses.SingleOrDefault(x => x.DesignStatusID == dc.DesignStatusID);
			LastDesigned = dc.LastDesigned;
			TraceOutput = dc.TraceOutput;
		}

		public enum CustomPropertyMembers
		{
			CircuitOperatingCurrent,
			CircuitMaximumCurrent,
			TotalCircuitHeaterLength,
			ActualSafetyFactor,
			TotalCircuitCurrent,
			TotalCircuitBreakerSize
		}

		/// <summary>
		/// Known error kinds use ErrorDescription as a format string whose {0} receives a
		/// comma-separated list of the offending segments or connections; any other error returns
		/// the description unchanged.
		/// </summary>
		public string ErrorCodeDescription
		{
			get
			{
				if (DesignError == null)
					return string.Empty;

				if (DesignError.EnumValue.ValueIn(e_ErrorNumber.CircuitTemperatureExceeded, e_ErrorNumber.SegmentTemperatureExceeded))
				{
					StringBuilder sbErrorSegments = new StringBuilder();

					var segmentErrors = from s in Circuit.Segments
										where s.DesignSegment != null
										select s.DesignSegment;

					// The circuit-level temperature error lists segments whose own error IsError,
					// while the segment-level one lists those that are only warnings. Example:
					// failing segments A and B give "A, B".
					if (DesignError.EnumValue == e_ErrorNumber.CircuitTemperatureExceeded)
						segmentErrors = segmentErrors.Where(ds => ds.DesignError.IsError);
					else
						segmentErrors = segmentErrors.Where(ds => ds.DesignError.IsWarning);

					segmentErrors.ForEach(oErrorCalcs =>
					{
						// Adds the separator only after the first name, so there is no leading
						// comma.
						sbErrorSegments.Append(sbErrorSegments.Length > 0 ? ", " : "");
						sbErrorSegments.Append(oErrorCalcs.Segment.SegmentName);
					});
					return string.Format(System.Globalization.CultureInfo.CurrentCulture, DesignError.ErrorDescription, sbErrorSegments);
				}

				if (DesignError.EnumValue.ValueIn(e_ErrorNumber.ConnectionTemperatureExceeded, e_ErrorNumber.PowerDrop))
				{
					StringBuilder sbErrorConns = new StringBuilder();

					var connErrors = from c in Circuit.Connections
									 where c.DesignConnection != null
									 select c.DesignConnection;

					// Each connection is listed as its name plus its own localized error, e.g. "C1
					// (reason)", separated by commas.
					if (DesignError.EnumValue == e_ErrorNumber.ConnectionTemperatureExceeded)
						connErrors = connErrors.Where(dc => dc.DesignError.IsError);
					else
						connErrors = connErrors.Where(dc => dc.DesignError.IsWarning);


					connErrors.ForEach(oErrorCalcs =>
					{
						sbErrorConns.Append(sbErrorConns.Length > 0 ? ", " : "");
						sbErrorConns.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} ({1})", oErrorCalcs.Connection.ConnectionName, oErrorCalcs.DesignError.EnumValue.GetLocalizedDescription()));
					});
					return string.Format(System.Globalization.CultureInfo.CurrentCulture, DesignError.ErrorDescription, sbErrorConns);
				}

				return DesignError.ErrorDescription;
			}
		}

		/// <summary>
		/// Reports no error only when the design succeeded, no exception was logged and every
		/// connection has a design without its own error; a missing DesignError counts as an error.
		/// </summary>
		public bool ErrorOccurred
		{
			get
			{
				if (DesignError == null)
					return true;

				if (DesignError.IsSuccess && DesignExceptionLogEntry == null)
					return Circuit.Connections.Any(cxn => cxn.DesignConnection == null || cxn.DesignConnection.ErrorOccurred);

				return true;
			}
		}

		/// <summary>
		/// False when no circuit is attached; a circuit with no connections yields true, because
		/// All is true on an empty sequence.
		/// </summary>
		bool AllConnectionDesignsExist
		{
			get
			{
				if (Circuit == null)
					return false;

				return Circuit.Connections.All(cxn => cxn.DesignConnection != null);
			}
		}

		public double CircuitOperatingCurrent
		{
			get
			{
				// Returns 0 rather than a partial sum: with connection currents 2 and 3 and a
				// third connection undesigned, the result is 0, not 5.
				if (!AllConnectionDesignsExist)
					return 0;

				return Circuit.Connections.Sum(cxn => cxn.DesignConnection.OperatingCurrent);
			}
		}

		public double CircuitMaximumCurrent
		{
			get
			{
				if (!AllConnectionDesignsExist)
					return 0;

				return Circuit.Connections.Sum(cxn => cxn.DesignConnection.MaximumCurrent);
			}
		}

		public double TotalCircuitHeaterLength
		{
			get
			{
				if (!AllConnectionDesignsExist)
					return 0;

				return Circuit.Connections.Sum(cxn => cxn.DesignConnection.TotalConnectionHeaterLength);
			}
		}

		public double ActualSafetyFactor
		{
			// A segment without a DesignSegment counts as 0, so a single undesigned segment makes
			// the minimum 0.
			get { return Circuit.Segments.Min(get => get.DesignSegment?.ActualSafetyFactor ?? 0.0); }
		}

		public IElectricalCircuitBreakerEntity CircuitBreaker { get { return DesignCircuitBreaker; } }
		public IElectricalCircuitBreakerEntity NewCircuitBreaker()
		{
			// Setting DesignCircuit in the initializer links the new breaker back to this circuit
			// through the paired setters, detaching any breaker that was attached before.
			return new DesignCircuitBreaker() { DesignCircuit = this, DesignCircuitBreakerID = Guid.NewGuid() };
		}

		/// <summary>
		/// Uses the attached Circuit's ID, not a key of its own.
		/// </summary>
		public Guid ID
		{
			get { return Circuit.ID; }
		}
	}
}
