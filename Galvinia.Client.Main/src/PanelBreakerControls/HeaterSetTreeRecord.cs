using System;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Client.Main.PanelBreakerControls
{
    /// <summary>
    /// One row type serves four kinds of tree node. The constructor chosen fixes RecordType.
    /// BreakerSize stays null unless that constructor sets it.
    /// </summary>
    public class HeaterSetTreeRecord : IHeaterSetTreeRecord
    {

        #region Constructors

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="dHeaterSet"></param>
        public HeaterSetTreeRecord(DesignHeaterSet dHeaterSet)
        {
            _RecordType = HeaterSetTreeRecordType.HeaterSet;
            // The parent comes from the DesignConnection's ID. Connection rows take their own ID
            // from Connection.ID.
            ParentID = dHeaterSet.DesignConnection.ID;
            ID = dHeaterSet.DesignHeaterSetID;
            Name = dHeaterSet.HeaterSetName;
            // A heater set has no breaker of its own, so it shows its circuit's breaker size. This
            // requires DesignConnection, Connection and Circuit all to be set.
            BreakerSize = dHeaterSet.DesignConnection.Connection.Circuit.CircuitBreakerSize;
            MaximumCurrent = dHeaterSet.MaximumCurrent;
        }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="dConnection"></param>
        public HeaterSetTreeRecord(DesignConnection dConnection)
        {
            _RecordType = HeaterSetTreeRecordType.Connection;
            ParentID = dConnection.Connection.Circuit.ID;
            ID = dConnection.Connection.ID;
            Name = dConnection.Connection.ConnectionName;
            // Connection rows never set BreakerSize, so it stays null.
            MaximumCurrent = dConnection.MaximumCurrent;
        }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="dCircuit"></param>
        public HeaterSetTreeRecord(DesignCircuit dCircuit)
        {
            _RecordType = HeaterSetTreeRecordType.Circuit;
            // Guid.Empty marks a top-level row. Circuits and external loads have no parent row.
            ParentID = Guid.Empty;
            ID = dCircuit.Circuit.ID;
            Name = dCircuit.Circuit.Name;
            // The size shows only when all heater sets share a single breaker. Otherwise it is
            // null, because per-set sizes appear on the heater set rows.
            BreakerSize = dCircuit.Circuit.AllHeaterSetsOnSingleBreaker ? dCircuit.Circuit.CircuitBreakerSize : (int?)null;
            MaximumCurrent = dCircuit.CircuitMaximumCurrent;
        }

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="extload"></param>
        public HeaterSetTreeRecord(ExternalLoadCircuit extload)
        {
            _RecordType = HeaterSetTreeRecordType.ExternalLoad;
            ParentID = Guid.Empty;
            ID = extload.ExternalLoadCircuitID;
            Name = extload.Name;
            BreakerSize = extload.CircuitBreakerSize;
            // A missing MaxAmps becomes 0 because MaximumCurrent is not nullable. Such a load
            // reads as 0 A rather than blank.
            MaximumCurrent = extload.MaxAmps ?? 0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or Sets the Parent ID
        /// </summary>
        public Guid ParentID { get; protected set; }

        /// <summary>
        /// Gets or Sets the Entity
        /// </summary>
        public Guid ID { get; protected set; }

        /// <summary>
        /// Gets or Sets the Name
        /// </summary>
        public String Name { get; set; }

        /// <summary>
        /// Gets or Sets the RecordType
        /// </summary>
        public HeaterSetTreeRecordType RecordType { get { return _RecordType; } }
        private readonly HeaterSetTreeRecordType _RecordType;

        /// <summary>
        /// Gets or sets the breaker size
        /// </summary>
        public Int32? BreakerSize { get; protected set; }

        /// <summary>
        /// Gets or sets the current
        /// </summary>
        public Double MaximumCurrent { get; protected set; }
        #endregion

    }
}
