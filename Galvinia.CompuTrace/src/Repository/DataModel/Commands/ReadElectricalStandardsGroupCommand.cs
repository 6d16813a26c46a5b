/*
 * Reads ElectricalStandardsGroup rows (group ID, owning class ID, group name) whose ID equals
 * @ElectricalStandardsGroupID. The constructor fixes the inherited _executeSql to selectSql then
 * whereSql, and Get and Load hand back base.Get's results as lists. Four criteria properties hold
 * replaceable WHERE clauses against tables that reference a group, each using the same parameter
 * name.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadElectricalStandardsGroupCommand
                          : ReadCommand<DTO.ElectricalStandardsGroup>
    {
        #region Fields
        /// <summary>
        /// Like the three clauses after it, this one filters by the referencing table's
        /// ElectricalStandardsGroupID column, not by the group table itself.
        /// </summary>
        private string _whereCableFamilyCertificationCompatibility                   = " WHERE CableFamilyCertificationCompatibility.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";
        private string _whereCatalogPartCertificationCompatibility                   = " WHERE CatalogPartCertificationCompatibility.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";
        private string _whereCircuit                                                 = " WHERE Circuit.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";
        private string _whereExternalLoadCircuit                                     = " WHERE ExternalLoadCircuit.ElectricalStandardsGroupID = @ElectricalStandardsGroupID";
        private readonly string selectSql              = @"
                SELECT [ElectricalStandardsGroupID], [ElectricalStandardsClassID], [GroupName]
                FROM [ElectricalStandardsGroup]
                ";
        /// <summary>
        /// This is a single-key match, so with a unique ElectricalStandardsGroupID the list holds
        /// one row or none.
        /// </summary>
        private readonly string whereSql               = @"
                WHERE [ElectricalStandardsGroup].[ElectricalStandardsGroupID] = @ElectricalStandardsGroupID
                ";
        #endregion

        #region Constructors
        public ReadElectricalStandardsGroupCommand( IElectricalStandardsGroup source )
                                       : base
                                            ( source )
        {
            // The two literals are joined with a space. Each already has its own line breaks, so
            // the result reads SELECT, FROM, WHERE in order.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IElectricalStandardsGroup         _instance
        {
            get
            {
                // A direct cast of the inherited _source. A mismatched type throws
                // InvalidCastException rather than returning null.
                return    (IElectricalStandardsGroup)_source;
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
                _whereExternalLoadCircuit = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.ElectricalStandardsGroup> Get(SqlConnection connection)
        {
            // ToList copies the rows, so the returned list does not re-query when enumerated
            // again.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.ElectricalStandardsGroup> Load(SqlConnection connection)
        {
            // Uses base.Get directly, so an override of Get in a subclass is bypassed.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
