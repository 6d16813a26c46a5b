/*
 * Deletes rows from the TClass table. Each constructor stores the DELETE statement in the
 * inherited _executeSql, using caller criteria or the fixed @TClassID match. Delete passes it to
 * the inherited Execute with the caller's connection and transaction. Three settable strings hold
 * clauses that select Circuit, ExternalLoadCircuit and TClassCompatibility rows by their TClassID.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteTClassCommand : DeleteCommand<Data.DTO.TClass>
	{
		private string _whereCircuit = " WHERE Circuit.TClassID = @TClassID";
		private string _whereExternalLoadCircuit = " WHERE ExternalLoadCircuit.TClassID = @TClassID";
		private string _whereTClassCompatibility = " WHERE TClassCompatibility.TClassID = @TClassID";

		#region SQL

		/// <summary>
		/// The trailing space in the literal keeps appended criteria apart from the table name.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [TClass] ";
		private readonly string whereSql = "WHERE [TClass].[TClassID] = @TClassID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteTClassCommand(...)

        /// <summary>
        /// Throws InvalidOperationException for null or "" criteria; whitespace-only text passes.
        /// "WHERE F = 6" becomes DELETE FROM [TClass]  WHERE F = 6.
        /// </summary>
        public DeleteTClassCommand(ITClass source, string criteria)
			: base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the TClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteTClassCommand(...)

		#region DeleteTClassCommand(...)

        /// <summary>
        /// The circuit object reaches the base; the WHERE text still comes only from criteria.
        /// </summary>
        public DeleteTClassCommand(ICircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the TClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteTClassCommand(...)

		#region DeleteTClassCommand(...)

        public DeleteTClassCommand(IExternalLoadCircuit parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the TClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteTClassCommand(...)

		#region DeleteTClassCommand(...)

        public DeleteTClassCommand(ITClassCompatibility parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the TClass DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteTClassCommand(...)

        #region DeleteTClassCommand(...)

        public DeleteTClassCommand(ITClassCompatibility source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteTClassCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        /// <summary>
        /// The cast throws InvalidCastException when _source is not an ITClass.
        /// </summary>
        private ITClass _instance
		{
			get { return (ITClass)_source; }
		}
		#endregion Instance


		#region Search Criteria

		/// <summary>
		/// The setter replaces the stored Circuit clause, which the getter returns unchanged.
		/// </summary>
		public virtual string CircuitCriteria
		{
			get { return _whereCircuit; }
			set { _whereCircuit = value; }
		}

		public virtual string ExternalLoadCircuitCriteria
		{
			get { return _whereExternalLoadCircuit; }
			set { _whereExternalLoadCircuit = value; }
		}

		public virtual string TClassCompatibilityCriteria
		{
			get { return _whereTClassCompatibility; }
			set { _whereTClassCompatibility = value; }
		}
		#endregion Search Criteria
		
		#region Delete

		/// <summary>
		/// Issues only the stored TClass statement; rows in the three related tables are not
		/// deleted here.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
