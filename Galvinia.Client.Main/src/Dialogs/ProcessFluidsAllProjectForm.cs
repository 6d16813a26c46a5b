/*
 * Lists process fluids from all projects for import. Rows come from a new process fluid list store
 * on each call, copied into a list for the grid, and each fluid gets its own data store built from
 * its ID. The detail form factory returns null here.
 */
using System;
using System.Collections;
using System.Linq;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
  public partial class ProcessFluidsAllProjectForm
  {
    public ProcessFluidsAllProjectForm(IHeatTraceContext projectContext, IReferenceDataStore referenceDataStore)
      : base(typeof(ProcessFluid), projectContext)
    {
      InitializeComponent();
    }

    protected override IList GetGridItems()
    {
      return DomainProjectContext.Agent.GetNewProcessFluidListDataStore(null).ProcessFluids.ToList();
    }

    protected override ObjectDetailForm CreateObjectDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
    {
      return null;
    }

    protected override IUDEDataStore GetNewDataStore(IUserDefinableEntity processFluid)
    {
      // The null-conditional turns a null entity into a null ID.
      return DomainProjectContext.Agent.DataStoreFactory.GetNewProcessFluidDataStore(((ProcessFluid)processFluid)?.ID, null);
    }
  }
}
