/*
 * Reads ElectricalStandardsDivisionOrZone rows for one @ElectricalStandardsDivisionOrZoneID,
 * including the owning class ID, the hazard and division flags and the set ID. The SQL is
 * assembled once in the constructor into the inherited _executeSql and executed by base.Get, whose
 * rows Get and Load return as a list. Four criteria properties keep editable WHERE clauses for
 * tables that point at a division or zone, all on the same parameter name.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadElectricalStandardsDivisionOrZoneCommand
                          : ReadCommand<DTO.ElectricalStandardsDivisionOrZone>
    {
        #region Fields
        /// <summary>
        /// These four clauses each test a referencing table's ElectricalStandardsDivisionOrZoneID.
        /// The leading space keeps them from fusing with whatever SQL precedes them.
        /// </summary>
        private string _whereCableFamilyCertificationCompatibility                   = " WHERE CableFamilyCertificationCompatibility.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";
        private string _whereCatalogPartCertificationCompatibility                   = " WHERE CatalogPartCertificationCompatibility.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";
        private string _whereCircuit                                                 = " WHERE Circuit.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";
        private string _whereExternalLoadCircuit                                     = " WHERE ExternalLoadCircuit.ElectricalStandardsDivisionOrZoneID = @ElectricalStandardsDivisionOrZoneID";
        private readonly string selectSql              = @"
                SELECT [ElectricalStandardsDivisionOrZoneID], [ElectricalStandardsClassID], [DivisionOrZoneName], [IsMIQHazardous], [IsDivisionOrZone1], [IsDivisionOrZone2], [ElectricalStandardsDivisionOrZoneSetID]
                FROM [ElectricalStandardsDivisionOrZone]
                ";
        /// <summary>
        /// Matches on the primary table's own ID column, so with a unique ID the list holds one row
        /// or none.
        /// </summary>
        private readonly string whereSql               = @"
                WHERE [ElectricalStandardsDivisionOrZone].[ElectricalStandardsDivisionOrZoneID] = @ElectricalStandardsDivisionOrZoneID
                ";
        #endregion

        #region Constructors
        public ReadElectricalStandardsDivisionOrZoneCommand( IElectricalStandardsDivisionOrZone source )
                                       : base
                                            ( source )
        {
            // Set only here, so replacing any criteria string later does not change this query.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IElectricalStandardsDivisionOrZone         _instance
        {
            get
            {
                // Uses a (T) cast rather than as, so a _source of another type fails with
                // InvalidCastException.
                return    (IElectricalStandardsDivisionOrZone)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties

        public virtual string CableFamilyCertificationCompatibilityCriteria
        {
            get
            {
                return _whereCableFamilyCertificationCompatibility;
            }
            set 
            { 
                _whereCableFamilyCertificationCompatibility = value;
            }
        }

        public virtual string CatalogPartCertificationCompatibilityCriteria
        {
            get
            {
                return _whereCatalogPartCertificationCompatibility;
            }
            set 
            { 
                _whereCatalogPartCertificationCompatibility = value;
            }
        }

        public virtual string CircuitCriteria
        {
            get
            {
                return _whereCircuit;
            }
            set 
            { 
                _whereCircuit = value;
            }
        }

        public virtual string ExternalLoadCircuitCriteria
        {
            get
            {
                return _whereExternalLoadCircuit;
            }
            set 
            { 
                // No validation: null or any text is stored as given.
                _whereExternalLoadCircuit = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.ElectricalStandardsDivisionOrZone> Get(SqlConnection connection)
        {
            // ToList forces the full result into a new list before returning.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.ElectricalStandardsDivisionOrZone> Load(SqlConnection connection)
        {
            // Goes straight to base.Get, so it stays independent of any override of Get.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
