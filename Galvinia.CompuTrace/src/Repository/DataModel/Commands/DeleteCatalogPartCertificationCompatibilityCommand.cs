/*
 * Deletes rows from the CatalogPartCertificationCompatibility table. The statement is fixed at
 * construction time in the inherited _executeSql, either from caller-supplied WHERE text or from
 * the built-in ID match. Delete runs it through the inherited Execute on the connection and
 * transaction it is given. Callers can remove rows selected by a catalog part, a standards class,
 * division or zone, or group, as well as by the row itself. No dependent rows are deleted first.
 */
using System;
using System.Data.SqlClient;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using Galvinia.CompuTrace.Repository.DataModel.Commands;

namespace Galvinia.CompuTrace.Repository.DataModel.Commands
{
	public class DeleteCatalogPartCertificationCompatibilityCommand : DeleteCommand<Data.DTO.CatalogPartCertificationCompatibility>
	{
		#region SQL

		/// <summary>
		/// The literal ends with a space, so appended criteria never run into the table name.
		/// </summary>
		private readonly string deleteSql = @"
				DELETE FROM [CatalogPartCertificationCompatibility] ";
		private readonly string whereSql = "WHERE [CatalogPartCertificationCompatibility].[CatalogPartCertificationCompatibilityID] = @CatalogPartCertificationCompatibilityID";
		#endregion SQL

		#region Constructors

		#region Default

		#region DeleteCatalogPartCertificationCompatibilityCommand(...)

        /// <summary>
        /// Throws InvalidOperationException on null or "" criteria; whitespace-only text is
        /// accepted. The criteria are concatenated after an extra space, so "WHERE B = 2" becomes
        /// DELETE ... [CatalogPartCertificationCompatibility]  WHERE B = 2.
        /// </summary>
        public DeleteCatalogPartCertificationCompatibilityCommand(ICatalogPartCertificationCompatibility source, string criteria)
			: base(source)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCatalogPartCertificationCompatibilityCommand(...)

		#region DeleteCatalogPartCertificationCompatibilityCommand(...)

        /// <summary>
        /// The catalog part goes to the base constructor; the WHERE text still comes entirely from
        /// criteria.
        /// </summary>
        public DeleteCatalogPartCertificationCompatibilityCommand(ICatalogPart parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCatalogPartCertificationCompatibilityCommand(...)

		#region DeleteCatalogPartCertificationCompatibilityCommand(...)

        public DeleteCatalogPartCertificationCompatibilityCommand(IElectricalStandardsClass parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCatalogPartCertificationCompatibilityCommand(...)

		#region DeleteCatalogPartCertificationCompatibilityCommand(...)

        public DeleteCatalogPartCertificationCompatibilityCommand(IElectricalStandardsDivisionOrZone parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCatalogPartCertificationCompatibilityCommand(...)

		#region DeleteCatalogPartCertificationCompatibilityCommand(...)

        public DeleteCatalogPartCertificationCompatibilityCommand(IElectricalStandardsGroup parent, string criteria)
			: base(parent)
		{
			if (string.IsNullOrEmpty(criteria))
			{
				throw new InvalidOperationException("Criteria cannot be null for the CatalogPartCertificationCompatibility DeleteCommand.");
			}
			_executeSql = deleteSql + " " + criteria;
		}
		#endregion DeleteCatalogPartCertificationCompatibilityCommand(...)

        #region DeleteCatalogPartCertificationCompatibilityCommand(...)

        /// <summary>
        /// The only constructor using whereSql, limiting the delete to the row whose key is bound.
        /// </summary>
        public DeleteCatalogPartCertificationCompatibilityCommand(ICatalogPartCertificationCompatibility source)
			: base(source)
		{
			_executeSql = deleteSql + " " + whereSql;
		}
		#endregion DeleteCatalogPartCertificationCompatibilityCommand(...)


		#endregion Default

		#endregion Constructors

		#region Operations

		#region Instance

        /// <summary>
        /// Casting _source throws InvalidCastException when the stored object is not an
        /// ICatalogPartCertificationCompatibility.
        /// </summary>
        private ICatalogPartCertificationCompatibility _instance
		{
			get { return (ICatalogPartCertificationCompatibility)_source; }
		}
		#endregion Instance
		
		#region Delete

		/// <summary>
		/// Delete issues just the stored statement through the inherited Execute; it removes
		/// nothing from other tables first.
		/// </summary>
		public virtual void Delete(SqlConnection connection, SqlTransaction dbTransaction)
		{
			base.Execute(connection, dbTransaction);
		}
		#endregion Delete

		#endregion Operations
	}
}
