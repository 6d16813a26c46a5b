/*
 * Builds a SELECT over the [User] table and returns the matching rows as User DTOs. Each
 * constructor chooses the WHERE part. The overloads that take a criteria string append it word for
 * word after the column list, while the IUser overload without one uses the fixed filter on
 * [User].[UserID]. The SQL is fixed at construction, and the eight owner criteria properties
 * expose editable WHERE fragments that each filter one owner table by @UserID. Get and Load both
 * run the inherited query and copy the results into a list before returning.
 */
namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;

    using Galvinia.CompuTrace.Data.DTO;

    public class ReadUserCommand : ReadCommand<Data.DTO.User>
    {
		private String _whereCircuitOwner = @" WHERE CircuitOwner.UserID = @UserID";
		private String _whereExternalLoadCircuitOwner = @" WHERE ExternalLoadCircuitOwner.UserID = @UserID";
		private String _whereHeatSinkOwner = @" WHERE HeatSinkOwner.UserID = @UserID";
		private String _whereInsulationTypeOwner = @" WHERE InsulationTypeOwner.UserID = @UserID";
		private String _wherePanelOwner = @" WHERE PanelOwner.UserID = @UserID";
		private String _wherePipeTypeOwner = @" WHERE PipeTypeOwner.UserID = @UserID";
		private String _whereProcessFluidOwner = @" WHERE ProcessFluidOwner.UserID = @UserID";
		private String _whereProjectOwner = @" WHERE ProjectOwner.UserID = @UserID";

		/// <summary>
		/// This is a verbatim string, so its newlines and indentation become part of the SQL. It
		/// ends at FROM [User] and has no filter of its own.
		/// </summary>
		private readonly String selectSql = @"
                SELECT [UserID], [Username], [DisplayName], [CreatedDate], [LastActivityDate], [WindowsUserSecurityIdentifier]
                FROM [User]
                ";

		private readonly String whereSql = @"
                WHERE [User].[UserID] = @UserID
                ";

        public ReadUserCommand(Data.DTO.Interface.IUser source, String criteria)
            : base(source)
        {
            // Both null and empty criteria are rejected, though the message mentions only null.
            // Without a criteria string the bare select would read every user.
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            // Example: criteria "WHERE [User].[Username] = @Username" yields the column list, FROM
            // [User], a space, and then that clause. The text is used as given, so any parameter
            // it names must be supplied when the query runs.
            this._executeSql = selectSql + " " + criteria;
        }

        /// <summary>
        /// The owner-typed overloads repeat the same check and concatenation. Only the object
        /// handed to the base constructor differs.
        /// </summary>
        public ReadUserCommand(Data.DTO.Interface.ICircuitOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IExternalLoadCircuitOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IHeatSinkOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IInsulationTypeOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IPanelOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IPipeTypeOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IProcessFluidOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IProjectOwner source, String criteria)
            : base(source)
        {
            if (String.IsNullOrEmpty(criteria))
            {
                throw new InvalidOperationException("Criteria cannot be null for the User ReadCommand.");
            }

            this._executeSql = selectSql + " " + criteria;
        }

        public ReadUserCommand(Data.DTO.Interface.IUser source)
            : base(source)
        {
            this._executeSql = selectSql + " " + whereSql;
        }

        /// <summary>
        /// Casts _source to IUser. When the command was built from an owner interface, this cast
        /// throws unless the object also implements IUser.
        /// </summary>
        private Data.DTO.Interface.IUser _instance
        {
            get { return (Data.DTO.Interface.IUser)_source; }
        }

        /// <summary>
        /// The setter accepts any text, including null, and the getter returns it unchanged.
        /// </summary>
        public virtual String CircuitOwnerCriteria 
		{ 
			get { return _whereCircuitOwner; }
			set { _whereCircuitOwner = value; }
		}

        public virtual String ExternalLoadCircuitOwnerCriteria 
		{ 
			get { return _whereExternalLoadCircuitOwner; }
			set { _whereExternalLoadCircuitOwner = value; }
		}

        public virtual String HeatSinkOwnerCriteria 
		{ 
			get { return _whereHeatSinkOwner; }
			set { _whereHeatSinkOwner = value; }
		}

        public virtual String InsulationTypeOwnerCriteria 
		{ 
			get { return _whereInsulationTypeOwner; }
			set { _whereInsulationTypeOwner = value; }
		}

        public virtual String PanelOwnerCriteria 
		{ 
			get { return _wherePanelOwner; }
			set { _wherePanelOwner = value; }
		}

        public virtual String PipeTypeOwnerCriteria 
		{ 
			get { return _wherePipeTypeOwner; }
			set { _wherePipeTypeOwner = value; }
		}

        public virtual String ProcessFluidOwnerCriteria 
		{ 
			get { return _whereProcessFluidOwner; }
			set { _whereProcessFluidOwner = value; }
		}

        public virtual String ProjectOwnerCriteria 
		{ 
			get { return _whereProjectOwner; }
			set { _whereProjectOwner = value; }
		}

        /// <summary>
        /// ToList runs the query at once, so the rows are read while the connection is usable, and
        /// the result can still be enumerated after it closes.
        /// </summary>
        public virtual IEnumerable<Data.DTO.User> Get(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }

        /// <summary>
        /// Identical to Get: the same inherited query, materialised at once in the same way.
        /// </summary>
        public virtual IEnumerable<Data.DTO.User> Load(SqlConnection connection)
        {
            return base.Get(connection).ToList();
        }
    }
}
