using Entrance;

using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using System.Windows.Forms;

using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.EFProjectSelector;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.ObjectMapping;

using AutoMapper;

using Dapper;

namespace Galvinia.Common.DomainObjects.DataStores
{
	public partial class CompuTraceDataStore : ADataStore, IProjectDataStore, IReferenceDataStore, IUserDataStore, IProjectListDataStore, IUnitDataStore, IImportExportProcessor, IImportDataStore
	{
		/// <summary>
		/// This provides an entry point for the CompuTrace extension for VSX so that it can cause an alert
		/// to be shown in the CompuTrace GUI if something needs doing.
		/// </summary>
		public delegate void AlertForVSX();
	}
}
