/*
 * Every constructor fixes one complete DELETE statement in the inherited _executeSql field, from
 * caller-supplied criteria or from the built-in InsulationTypeID filter. Delete reads the four
 * child lists through a cast of the inherited _source. It builds one child command per item, with
 * the matching criteria property as that command's WHERE text, and runs the type's own statement
 * last.
 */
using System;
using System.Data.SqlClient;
using Galvinia.CompuTrace.Data.DTO;
using Galvinia.CompuTrace.Data.DTO.Interface;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	/// <summary>
	/// Deletes InsulationType rows, first removing the segment, dimension, k-value and owner rows
	/// that refer to the type, all on the caller's connection and transaction.
	/// </summary>
	public class DeleteInsulationTypeCommand : 
		DeleteCommand<InsulationType>
	{
		/// <summary>
		/// Default WHERE texts for the child commands, each starting with a space and naming its
		/// own parameter. The criteria properties below let a caller or subclass replace them
		/// before Delete runs.
		/// </summary>
		private string _whereInsulationDimension = " WHERE InsulationDimension.InsulationTypeID = @InsulationTypeID";
		private string _whereInsulationKValue = " WHERE InsulationKValue.InsulationTypeID = @InsulationTypeID";
		private string _whereInsulationTypeOwner = " WHERE InsulationTypeOwner.InsulationTypeID = @InsulationTypeID";
		/// <summary>
		/// Segments are matched on PipeTouchingInsulationTypeID, so this text names a different
		/// parameter from the other three.
		/// </summary>
		private string _whereSegment = " WHERE Segment.PipeTouchingInsulationTypeID = @PipeTouchingInsulationTypeID";

		private readonly string deleteSql =
			@"
				DELETE FROM [InsulationType] ";
		
		private readonly string whereSql = @"WHERE [InsulationType].[InsulationTypeID] = @InsulationTypeID";
		
		public DeleteInsulationTypeCommand(IInsulationType source, string criteria)
			: base(source)
		{
			// Null and empty criteria both throw; a whitespace-only string passes and is appended
			// unchanged.
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the InsulationType DeleteCommand.");
			}
			
			// The criteria text is concatenated as-is, so any parameter it names must be supplied
			// when the statement runs.
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteInsulationTypeCommand(IInsulationDimension parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the InsulationType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteInsulationTypeCommand(IProject parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the InsulationType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteInsulationTypeCommand(ISegment parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the InsulationType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		public DeleteInsulationTypeCommand(IUnit parent, string criteria )
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException(
					"Criteria cannot be null for the InsulationType DeleteCommand.");
			}
			
			_executeSql = deleteSql + " " + criteria;
		}
		
		public DeleteInsulationTypeCommand(IInsulationType source)
			: base(source)
		{
			// Worked example: a leading newline and tabs, then DELETE FROM [InsulationType], two
			// spaces, and WHERE [InsulationType].[InsulationTypeID] = @InsulationTypeID; SQL
			// Server ignores the extra whitespace.
			_executeSql = deleteSql +" "+ whereSql;
		}

		private IInsulationType _instance
		{
			// Throws InvalidCastException when _source is not an IInsulationType, and Delete goes
			// through this for every child list.
			get { return (IInsulationType) _source; }
		}
		/// <summary>
		/// Read inside the lambda for each dimension, so a value set before Delete, or a subclass
		/// override, applies to every dimension command built.
		/// </summary>
		public virtual string InsulationDimensionCriteria
		{
			get { return _whereInsulationDimension; }
			set { _whereInsulationDimension = value; }
		}
		public virtual string InsulationKValueCriteria
		{
			get { return _whereInsulationKValue; }
			set { _whereInsulationKValue = value; }
		}
		public virtual string InsulationTypeOwnerCriteria
		{
			get { return _whereInsulationTypeOwner; }
			set { _whereInsulationTypeOwner = value; }
		}
		public virtual string SegmentCriteria
		{
			get { return _whereSegment; }
			set { _whereSegment = value; }
		}
		
		/// <summary>
		/// Children go first, segments before the dimensions they reference, so no row still refers
		/// to the type when its own DELETE runs; with foreign keys, the reverse order would fail.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			_instance.Segments.ForEach(
				i => new DeleteSegmentCommand(
				i,SegmentCriteria).Delete(connection,dbTransaction));
			
			_instance.InsulationDimensions.ForEach(
				i => new DeleteInsulationDimensionCommand(
				i,InsulationDimensionCriteria).Delete(connection,dbTransaction));
			
			_instance.InsulationKValues.ForEach(
				i => new DeleteInsulationKValueCommand(
				i,InsulationKValueCriteria).Delete(connection,dbTransaction));
			
			_instance.InsulationTypeOwners.ForEach(
				i => new DeleteInsulationTypeOwnerCommand(
				i,InsulationTypeOwnerCriteria).Delete(connection,dbTransaction));
			
			Execute(connection,dbTransaction);
		}
	}
}
