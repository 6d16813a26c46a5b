/*
 * Reads Circuit rows, then fills seven child collections on each circuit by running one child read
 * command per circuit per collection over the same connection. The constructors only choose the
 * SQL: either the fixed ProjectID clause or a caller clause appended after FROM [Circuit]. Seven
 * settable criteria strings default to a WHERE on the child table's CircuitID and are handed to
 * the child commands, so they must be set before Get or Load runs. Get fills the collections
 * through each child's Get. Load fills them through each child's Load and also sets the single
 * CircuitOwner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCircuitCommand : ReadCommand<Circuit>
    {
        
        private string _whereCircuitEquipmentCoordinates = " WHERE CircuitEquipmentCoordinates.CircuitID = @CircuitID";
        
        private string _whereCircuitOwner = " WHERE CircuitOwner.CircuitID = @CircuitID";
        
        private string _whereCircuitReference = " WHERE CircuitReference.CircuitID = @CircuitID";
        
        private string _whereCircuitReferenceDrawing = " WHERE CircuitReferenceDrawing.CircuitID = @CircuitID";
        
        private string _whereConnection = " WHERE Connection.CircuitID = @CircuitID";
        
        private string _whereDesignCircuit = " WHERE DesignCircuit.CircuitID = @CircuitID";
        
        private string _whereMIQCircuitOverride = " WHERE MIQCircuitOverride.CircuitID = @CircuitID";
        
        /// <summary>
        /// There is no ORDER BY here, so rows come back in whatever order the server returns, even
        /// though CircuitOrder is among the selected columns.
        /// </summary>
        private readonly string selectSql = @"
                SELECT [CircuitID], [ProjectID], [CircuitName], [CustomerCircuitNumber], [CircuitOrder], [AnalysisTypeID], [CircuitConfigurationID], [Voltage], [CircuitBreakerSize], [CircuitBreakerTypeID], [AllowSpiraling], [AllHeaterSetsOnSingleBreaker], [TemperatureControlTypeID], [AmbientSensingSetpoint], [ControlLimitedSetpoint], [MaintenanceTemp], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID], [TClassID], [AutoignitionTemp], [HeatUpInitialTemp], [HeatUpFinalTemp], [CoolDownInitialTemp], [CoolDownFinalTemp], [ProcessFluidID], [IsProjectDefault], [ExtraWireFieldFactor], [ExternalReferenceNumber], [LastModified], [ParentCircuitID], [OperatingTemp], [DesiredTimeToTemp], [IsTemplate]
                FROM [Circuit]
                ";
        
        private readonly string whereSql = @"
                WHERE [Circuit].[ProjectID] = @ProjectID
                ";
        
        /// <summary>
        /// The three criteria constructors differ only in the parent handed to the base. Each
        /// appends the clause unchanged after FROM [Circuit], so it must be a full clause. Null or
        /// "" throws InvalidOperationException, while whitespace passes and selects every circuit.
        /// </summary>
        public ReadCircuitCommand(ICircuit parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Circuit ReadCommand.");
            }
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        public ReadCircuitCommand(IProcessFluid parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Circuit ReadCommand.");
            }
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        public ReadCircuitCommand(IProject parent, string criteria) : 
                base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the Circuit ReadCommand.");
            }
            this._executeSql = (this.selectSql + (" " + criteria));
        }
        
        public ReadCircuitCommand(IProject source) : 
                base(source)
        {
            this._executeSql = (this.selectSql + (" " + this.whereSql));
        }
        
        private ICircuit _instance
        {
            get
            {
                return ((ICircuit)(this._source));
            }
        }
        
        /// <summary>
        /// Replaces the WHERE clause handed to ReadCircuitEquipmentCoordinatesCommand for each
        /// circuit. The value is read when Get or Load runs, not at construction. The six
        /// properties below follow the same pattern for their own child commands.
        /// </summary>
        public virtual string CircuitEquipmentCoordinatesCriteria
        {
            get
            {
                return this._whereCircuitEquipmentCoordinates;
            }
            set
            {
                this._whereCircuitEquipmentCoordinates = value;
            }
        }
        
        public virtual string CircuitOwnerCriteria
        {
            get
            {
                return this._whereCircuitOwner;
            }
            set
            {
                this._whereCircuitOwner = value;
            }
        }
        
        public virtual string CircuitReferenceCriteria
        {
            get
            {
                return this._whereCircuitReference;
            }
            set
            {
                this._whereCircuitReference = value;
            }
        }
        
        public virtual string CircuitReferenceDrawingCriteria
        {
            get
            {
                return this._whereCircuitReferenceDrawing;
            }
            set
            {
                this._whereCircuitReferenceDrawing = value;
            }
        }
        
        public virtual string ConnectionCriteria
        {
            get
            {
                return this._whereConnection;
            }
            set
            {
                this._whereConnection = value;
            }
        }
        
        public virtual string DesignCircuitCriteria
        {
            get
            {
                return this._whereDesignCircuit;
            }
            set
            {
                this._whereDesignCircuit = value;
            }
        }
        
        public virtual string MIQCircuitOverrideCriteria
        {
            get
            {
                return this._whereMIQCircuitOverride;
            }
            set
            {
                this._whereMIQCircuitOverride = value;
            }
        }
        
        /// <summary>
        /// Reads the circuits once, then for each circuit runs one child Get per collection and
        /// appends the results with AddRange. Three circuits therefore cost 1 + 3 × 7 = 22 queries.
        /// </summary>
        public virtual IEnumerable<Circuit> Get(SqlConnection connection)
        {
            // ToList materializes the parent rows so that List.ForEach can run, and every later
            // pass works on these same Circuit instances.
            List<Circuit> circuits = base.Get(connection).ToList();
            // Each ForEach covers all circuits for one child type before the next one starts, so
            // child reads are grouped by type rather than by circuit.
            circuits.ForEach(i => i.CircuitEquipmentCoordinatesList.AddRange(new ReadCircuitEquipmentCoordinatesCommand(i, this.CircuitEquipmentCoordinatesCriteria).Get(connection)));
            circuits.ForEach(i => i.CircuitOwners.AddRange(new ReadCircuitOwnerCommand(i, this.CircuitOwnerCriteria).Get(connection)));
            circuits.ForEach(i => i.CircuitReferences.AddRange(new ReadCircuitReferenceCommand(i, this.CircuitReferenceCriteria).Get(connection)));
            circuits.ForEach(i => i.CircuitReferenceDrawings.AddRange(new ReadCircuitReferenceDrawingCommand(i, this.CircuitReferenceDrawingCriteria).Get(connection)));
            circuits.ForEach(i => i.Connections.AddRange(new ReadConnectionCommand(i, this.ConnectionCriteria).Get(connection)));
            circuits.ForEach(i => i.DesignCircuits.AddRange(new ReadDesignCircuitCommand(i, this.DesignCircuitCriteria).Get(connection)));
            circuits.ForEach(i => i.MIQCircuitOverrides.AddRange(new ReadMIQCircuitOverrideCommand(i, this.MIQCircuitOverrideCriteria).Get(connection)));
            return circuits;
        }
        
        /// <summary>
        /// Same shape as Get, but it calls each child command's Load. The owner table is read twice
        /// per circuit, once for CircuitOwner and once for the CircuitOwners list, so three
        /// circuits cost 1 + 3 × 8 = 25 queries.
        /// </summary>
        public virtual IEnumerable<Circuit> Load(SqlConnection connection)
        {
            List<Circuit> circuits = base.Get(connection).ToList();
            // CircuitOwner gets the first owner row, or null when Load returns null or no rows.
            // With several owners, only the first in returned order is kept.
            circuits.ForEach(i => i.CircuitOwner = (new ReadCircuitOwnerCommand(i, this.CircuitOwnerCriteria).Load(connection)?.FirstOrDefault()));
            circuits.ForEach(i => i.CircuitEquipmentCoordinatesList.AddRange(new ReadCircuitEquipmentCoordinatesCommand(i, this.CircuitEquipmentCoordinatesCriteria).Load(connection)));
            circuits.ForEach(i => i.CircuitOwners.AddRange(new ReadCircuitOwnerCommand(i, this.CircuitOwnerCriteria).Load(connection)));
            circuits.ForEach(i => i.CircuitReferences.AddRange(new ReadCircuitReferenceCommand(i, this.CircuitReferenceCriteria).Load(connection)));
            circuits.ForEach(i => i.CircuitReferenceDrawings.AddRange(new ReadCircuitReferenceDrawingCommand(i, this.CircuitReferenceDrawingCriteria).Load(connection)));
            circuits.ForEach(i => i.Connections.AddRange(new ReadConnectionCommand(i, this.ConnectionCriteria).Load(connection)));
            circuits.ForEach(i => i.DesignCircuits.AddRange(new ReadDesignCircuitCommand(i, this.DesignCircuitCriteria).Load(connection)));
            circuits.ForEach(i => i.MIQCircuitOverrides.AddRange(new ReadMIQCircuitOverrideCommand(i, this.MIQCircuitOverrideCriteria).Load(connection)));
            return circuits;
        }
    }
}
