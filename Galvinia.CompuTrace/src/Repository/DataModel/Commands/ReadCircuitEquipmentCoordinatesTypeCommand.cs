/*
 * Reads CircuitEquipmentCoordinatesType rows, with ID and EquipmentCoordinatesTypeName, whose ID
 * equals @CircuitEquipmentCoordinatesTypeID. The constructor sets the inherited _executeSql to
 * selectSql followed by whereSql, and Get and Load return base.Get's rows as a list. The criteria
 * property carries a separate clause keyed on the same parameter name.
 */
using Dapper;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;

using Galvinia.CompuTrace.Data.DTO.Interface;
using DTO = Galvinia.CompuTrace.Data.DTO;


namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadCircuitEquipmentCoordinatesTypeCommand
                          : ReadCommand<DTO.CircuitEquipmentCoordinatesType>
    {
        #region Fields
        /// <summary>
        /// Refers to CircuitEquipmentCoordinates, a different table from the one selected, so it
        /// fits only SQL that brings that table into scope. The leading space lets it follow other
        /// text directly.
        /// </summary>
        private string _whereCircuitEquipmentCoordinates                              = " WHERE CircuitEquipmentCoordinates.CircuitEquipmentCoordinatesTypeID = @CircuitEquipmentCoordinatesTypeID";
        private readonly string selectSql              = @"
                SELECT [CircuitEquipmentCoordinatesTypeID], [EquipmentCoordinatesTypeName]
                FROM [CircuitEquipmentCoordinatesType]
                ";
        /// <summary>
        /// The table name is written out in full rather than aliased, so renaming the FROM target
        /// means editing both literals.
        /// </summary>
        private readonly string whereSql               = @"
                WHERE [CircuitEquipmentCoordinatesType].[CircuitEquipmentCoordinatesTypeID] = @CircuitEquipmentCoordinatesTypeID
                ";
        #endregion

        #region Constructors
        public ReadCircuitEquipmentCoordinatesTypeCommand( ICircuitEquipmentCoordinatesType source )
                                       : base
                                            ( source )
        {
            _executeSql         = selectSql + " " + whereSql;
        }
        #endregion Constructors


        #region Internal Properties
        private ICircuitEquipmentCoordinatesType         _instance
        {
            get
            {
                return    (ICircuitEquipmentCoordinatesType)_source;
            }
        }
        #endregion Internal Properties


        #region External Properties

        public virtual string CircuitEquipmentCoordinatesCriteria
        {
            get
            {
                return _whereCircuitEquipmentCoordinates;
            }
            set 
            { 
                _whereCircuitEquipmentCoordinates = value;
            }
        }
        #endregion External Properties


        #region External Methods
        public virtual IEnumerable<DTO.CircuitEquipmentCoordinatesType> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Has the same body as Get but calls base.Get itself, so an override of Get in a subclass
        /// leaves Load unchanged.
        /// </summary>
        public virtual IEnumerable<DTO.CircuitEquipmentCoordinatesType> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        #endregion External Methods


    }
}
