/*
 * Deletes a DesignMIQHeater together with its DesignSegmentMIQHeater children inside one
 * caller-supplied transaction. Delete walks the heater's DesignSegmentMIQHeaters list and runs a
 * child delete command for each entry, using DesignSegmentMIQHeaterCriteria. Only after that does
 * it run this command's own DELETE through the inherited Execute. The constructors decide that own
 * statement: either caller criteria or the fixed DesignMIQHeaterID match.
 */
using Dapper;
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteDesignMIQHeaterCommand : DeleteCommand<DesignMIQHeater>
	{
		/// <summary>
		/// This clause is handed to each child DeleteDesignSegmentMIQHeaterCommand in Delete, so
		/// replacing it through the property changes which segment rows those deletes reach.
		/// </summary>
		private string _whereDesignSegmentMIQHeater = " WHERE DesignSegmentMIQHeater.DesignMIQHeaterID = @DesignMIQHeaterID";

		private readonly string deleteSql = @"
				DELETE FROM [DesignMIQHeater] ";
		private readonly string whereSql = @"WHERE [DesignMIQHeater].[DesignMIQHeaterID] = @DesignMIQHeaterID";

		public DeleteDesignMIQHeaterCommand(IDesignMIQHeater source,  string criteria) : base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignMIQHeater DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDesignMIQHeaterCommand(ICable parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignMIQHeater DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDesignMIQHeaterCommand(IDesignHeaterSet parent, string criteria) : base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the DesignMIQHeater DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}

		public DeleteDesignMIQHeaterCommand(IDesignMIQHeater source) : base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}

		private IDesignMIQHeater _instance
		{
			get { return (IDesignMIQHeater)_source; }
		}

		public virtual string DesignSegmentMIQHeaterCriteria
		{
			get
			{
				return _whereDesignSegmentMIQHeater;
			}
			set
			{
				_whereDesignSegmentMIQHeater = value;
			}
		}
		

		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			// Requires _source to be an IDesignMIQHeater. A command built from an ICable or
			// IDesignHeaterSet parent throws InvalidCastException here unless that object also
			// implements it. With three segment heaters, three child deletes run before the
			// parent's.
			_instance.DesignSegmentMIQHeaters.ForEach(i =>
			{
				new DeleteDesignSegmentMIQHeaterCommand(i, DesignSegmentMIQHeaterCriteria).Delete(connection, dbTransaction);
			});

			// Runs last, so the segment rows tied to this heater are removed first, all on the
			// same connection and transaction.
			base.Execute(connection, dbTransaction);

		}
	}
}
