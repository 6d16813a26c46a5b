/*
 * Reads DesignStatus rows by DesignStatusID through a single constructor that fixes the WHERE
 * clause. Get and Load both return the inherited Get result as a list and read no child rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
    public class ReadDesignStatusCommand : ReadCommand<DesignStatus>
    {
        
        private string _whereDesignCircuit = " WHERE DesignCircuit.DesignStatusID = @DesignStatusID";
        
        private readonly string selectSql = @"
                SELECT [DesignStatusID], [StatusName]
                FROM [DesignStatus]
                ";
        
        private readonly string whereSql = @"
                WHERE [DesignStatus].[DesignStatusID] = @DesignStatusID
                ";
        
        public ReadDesignStatusCommand(IDesignStatus source) : 
                base(source)
        {
            this._executeSql = (this.selectSql + (" " + this.whereSql));
        }
        
        private IDesignStatus _instance
        {
            get
            {
                return ((IDesignStatus)(this._source));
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
        
        public virtual IEnumerable<DesignStatus> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
        
        /// <summary>
        /// Identical to Get, because no related rows are read for this type.
        /// </summary>
        public virtual IEnumerable<DesignStatus> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
