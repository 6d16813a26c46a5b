using Entrance;

using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;
using System.Windows.Forms;

using Galvinia.Common.DataAccess;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Events;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.EFProjectSelector;
using Galvinia.Common.ImportExportObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.Factories;

using AutoMapper;

using Dapper;
using Galvinia.Common.Base.BackupRestore;
using Galvinia.Common.DomainObjects.Constants;
using Galvinia.Common.DomainObjects.Connectors;
using Galvinia.Common.DomainObjects.Helpers;
using Galvinia.Common.DomainObjects.Utils.BackwardsCompatibility;
using Galvinia.Common.ImportExportObjects.Interfaces.InterchangeFormat;
using Galvinia.Common.ImportExportObjects.Models.ComponentHierarchical;
using Galvinia.Common.ImportExportObjects.Models.UnitComponentRefs;
using Galvinia.Server.Tools.Common.Helper;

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
