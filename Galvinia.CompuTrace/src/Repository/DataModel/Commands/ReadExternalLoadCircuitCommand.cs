/*
 * Reads ExternalLoadCircuit rows with a fixed column list, then fills each circuit's
 * bill-of-materials entries, circuit breakers and owners through one child read command per
 * collection. A constructor builds the statement once and stores it in the inherited _executeSql.
 * It is the select text followed either by a clause the caller supplies or by a filter on the
 * project id. Get and Load differ only in which method they call on the child commands.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadExternalLoadCircuitCommand : ReadCommand<ExternalLoadCircuit>
    {
        #region Constructors
        /// <summary>
        /// The criteria text is appended after a single space, so it must be a complete trailing
        /// clause such as a WHERE clause. Null or empty criteria throws before _executeSql is set,
        /// but a whitespace-only string is accepted.
        /// </summary>
        public ReadExternalLoadCircuitCommand(IProject parent, string criteria)
            : base(parent)
        {
            if (string.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the ExternalLoadCircuit ReadCommand.");
            }
            // selectSql already holds its text here, because instance field initializers run
            // before the base constructor and before this body.
            _executeSql = selectSql + " " + criteria;
        }
        public ReadExternalLoadCircuitCommand(IProject source)
            : base(source)
        {
            _executeSql = selectSql + " " + whereSql;
        }
        #endregion
        #region Properties
        private IExternalLoadCircuit _instance
        {
            get { return (IExternalLoadCircuit)_source; }
        }
        private string _whereBillOfMaterialsExternalLoadEntry = " WHERE BillOfMaterialsExternalLoadEntry.ExternalLoadCircuitID = @ExternalLoadCircuitID";
        public virtual string BillOfMaterialsExternalLoadEntryCriteria
        {
            get { return this._whereBillOfMaterialsExternalLoadEntry; }
            set { this._whereBillOfMaterialsExternalLoadEntry = value; }
        }
        private string _whereExternalLoadCircuitBreaker = " WHERE ExternalLoadCircuitBreaker.ExternalLoadCircuitID = @ExternalLoadCircuitID";
        public virtual string ExternalLoadCircuitBreakerCriteria
        {
            get { return this._whereExternalLoadCircuitBreaker; }
            set { this._whereExternalLoadCircuitBreaker = value; }
        }
        private string _whereExternalLoadCircuitOwner = " WHERE ExternalLoadCircuitOwner.ExternalLoadCircuitID = @ExternalLoadCircuitID";
        public virtual string ExternalLoadCircuitOwnerCriteria
        {
            get { return this._whereExternalLoadCircuitOwner; }
            set { this._whereExternalLoadCircuitOwner = value; }
        }
        private readonly string selectSql = @"
                SELECT [ExternalLoadCircuitID], [ProjectID], [PipeIDNumber], [ProjectHeaterNumber], [PowerBoxTag], [RTDTag], [TeeSpliceTag], [InlineSpliceTag], [CustomerReferenceDrawing], [GalviniaISODrawing], [PIDNumber], [InsulationType], [ProductDescription], [MaintenanceTemp], [MinAmbientTemp], [DesignExposureTemp], [InsulationThickness], [TotalHeaterLength], [OperatingAmps], [MaxAmps], [OperatingWatts], [MaxWatts], [Volts], [AutoignitionTemp], [OverVoltage], [MaxAmbientTemp], [HiLimitSetPoint], [TClassID], [Name], [EntityOrder], [LastModified], [IsProjectDefault], [ElectricalStandardsClassID], [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsGroupID], [DrawingNumber], [DrawingRevision], [DrawingSheet], [DrawingSheets], [Module], [WorkPackage], [Area], [CircuitBreakerSize]
                FROM [ExternalLoadCircuit]
                ";
        private readonly string whereSql = @"
                WHERE [ExternalLoadCircuit].[ProjectID] = @ProjectID
                ";
        #endregion

        #region Methods
        /// <summary>
        /// Runs the circuit query once, then makes three passes over the list, each issuing one
        /// child query per circuit on the same connection. For example, 4 circuits give 1 + 3 × 4 =
        /// 13 queries. ToList makes all three passes add to the same circuit objects that are
        /// returned. AddRange appends, so anything already in a collection stays.
        /// </summary>
        public virtual IEnumerable<ExternalLoadCircuit> Get(SqlConnection connection)
        {
            var result = base.Get(connection).ToList();
            result.ForEach(i => i.BillOfMaterialsExternalLoadEntries.AddRange(
                 new ReadBillOfMaterialsExternalLoadEntryCommand(i, BillOfMaterialsExternalLoadEntryCriteria)
                                                 .Get(connection)));
            result.ForEach(i => i.ExternalLoadCircuitBreakers.AddRange(
                 new ReadExternalLoadCircuitBreakerCommand(i, ExternalLoadCircuitBreakerCriteria)
                                                 .Get(connection)));
            result.ForEach(i => i.ExternalLoadCircuitOwners.AddRange(
                 new ReadExternalLoadCircuitOwnerCommand(i, ExternalLoadCircuitOwnerCriteria)
                                                 .Get(connection)));
            return result;
        }

        /// <summary>
        /// Keeps the same order and query count as Get. The top-level read still goes through
        /// base.Get, and only the child commands are called with Load.
        /// </summary>
        public virtual IEnumerable<ExternalLoadCircuit> Load(SqlConnection connection)
        {
            var result = base.Get(connection).ToList();
            result.ForEach(i => i.BillOfMaterialsExternalLoadEntries.AddRange(
                   new ReadBillOfMaterialsExternalLoadEntryCommand(i, BillOfMaterialsExternalLoadEntryCriteria)
                                                   .Load(connection)));
            result.ForEach(i => i.ExternalLoadCircuitBreakers.AddRange(
                   new ReadExternalLoadCircuitBreakerCommand(i, ExternalLoadCircuitBreakerCriteria)
                                                   .Load(connection)));
            result.ForEach(i => i.ExternalLoadCircuitOwners.AddRange(
                   new ReadExternalLoadCircuitOwnerCommand(i, ExternalLoadCircuitOwnerCriteria)
                                                   .Load(connection)));
            return result;
        }
        #endregion
    }
}
