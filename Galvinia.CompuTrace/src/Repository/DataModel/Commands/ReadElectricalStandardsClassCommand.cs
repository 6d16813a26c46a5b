/*
 * Reads ElectricalStandardsClass rows, with agency ID, class name and the IsOrdinary flag, for one
 * @ElectricalStandardsClassID. The constructor stores selectSql plus whereSql in the inherited
 * _executeSql, and Get and Load return what base.Get yields as a list. Seven criteria properties
 * each hold a settable WHERE clause for a table that references a class by
 * ElectricalStandardsClassID. Every clause uses the same @ElectricalStandardsClassID name, so one
 * parameter value serves any of them.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadElectricalStandardsClassCommand
                          : ReadCommand<DTO.ElectricalStandardsClass>
    {
        #region Fields
        /// <summary>
        /// Each of these seven clauses filters a different table on its own
        /// ElectricalStandardsClassID column. Each opens with a space so it joins onto preceding
        /// SQL without running two tokens together.
        /// </summary>
        private string _whereCableFamilyCertificationCompatibility                   = " WHERE CableFamilyCertificationCompatibility.ElectricalStandardsClassID = @ElectricalStandardsClassID";
        private string _whereCatalogPartCertificationCompatibility                   = " WHERE CatalogPartCertificationCompatibility.ElectricalStandardsClassID = @ElectricalStandardsClassID";
        private string _whereCircuit                                                 = " WHERE Circuit.ElectricalStandardsClassID = @ElectricalStandardsClassID";
        private string _whereElectricalStandardsDivisionOrZone                       = " WHERE ElectricalStandardsDivisionOrZone.ElectricalStandardsClassID = @ElectricalStandardsClassID";
        private string _whereElectricalStandardsGroup                                = " WHERE ElectricalStandardsGroup.ElectricalStandardsClassID = @ElectricalStandardsClassID";
        private string _whereExternalLoadCircuit                                     = " WHERE ExternalLoadCircuit.ElectricalStandardsClassID = @ElectricalStandardsClassID";
        private string _whereTClassCompatibility                                     = " WHERE TClassCompatibility.ElectricalStandardsClassID = @ElectricalStandardsClassID";
        /// <summary>
        /// The WHERE below names [ElectricalStandardsClass] in full rather than by alias, so a
        /// change of table name here must be mirrored there.
        /// </summary>
        private readonly string selectSql              = @"
                SELECT [ElectricalStandardsClassID], [ElectricalStandardsAgencyID], [ClassName], [IsOrdinary]
                FROM [ElectricalStandardsClass]
                ";
        private readonly string whereSql               = @"
                WHERE [ElectricalStandardsClass].[ElectricalStandardsClassID] = @ElectricalStandardsClassID
                ";
        #endregion

        #region Constructors
        public ReadElectricalStandardsClassCommand( IElectricalStandardsClass source )
                                       : base
                                            ( source )
        {
            // Computed once. The criteria setters below only swap their stored strings and never
            // rewrite this text.
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private IElectricalStandardsClass         _instance
        {
            get
            {
                // A direct cast, not as, so a _source that does not implement
                // IElectricalStandardsClass throws InvalidCastException on access instead of
                // yielding null.
                return    (IElectricalStandardsClass)_source;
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
                // Accepts any value, including null or an empty string, without checks.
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

        public virtual string ElectricalStandardsDivisionOrZoneCriteria
        {
            get
            {
                return _whereElectricalStandardsDivisionOrZone;
            }
            set 
            { 
                _whereElectricalStandardsDivisionOrZone = value;
            }
        }

        public virtual string ElectricalStandardsGroupCriteria
        {
            get
            {
                return _whereElectricalStandardsGroup;
            }
            set 
            { 
                _whereElectricalStandardsGroup = value;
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

        public virtual string TClassCompatibilityCriteria
        {
            get
            {
                return _whereTClassCompatibility;
            }
            set 
            { 
                _whereTClassCompatibility = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.ElectricalStandardsClass> Get(SqlConnection connection)
        {
            // ToList copies the rows into a fresh list, so the caller can count or enumerate it
            // repeatedly without calling base.Get again.
            return base.Get(connection).ToList();
        }

        public virtual IEnumerable<DTO.ElectricalStandardsClass> Load(SqlConnection connection)
        {
            // Calls base.Get rather than Get, so overriding Get in a subclass does not reach Load.
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
