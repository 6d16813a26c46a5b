/*
 * Builds a list of user-defined process fluids from projects other than the given one whose unit
 * is in a given set, each mapped to ProcessFluidListItem. The private constructor only starts an
 * empty list.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    using AutoMapper;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Common.EFDataAccess.Model;


    class ProcessFluidListDataStore : AProcessFluidListDataStore
    {
        private ProcessFluidListDataStore()
        {
            AutoMapperConfig.Config();

            this._ProcessFluids = new List<ProcessFluidListItem>();
        }

        public ProcessFluidListDataStore(ComputraceEntities entities, Guid projectID, int[] unitIDs)
        {
            AutoMapperConfig.Config();

            // The filter runs in the database before ToList, and mapping runs afterwards in
            // memory. An empty unitIDs array matches no rows.
            _ProcessFluids = entities.ProcessFluids.Where(pt => pt.ProjectID != projectID && pt.UserDefined && unitIDs.Contains(pt.UnitID))
                .ToList()
                .Select(cf => AutoMapper.Mapper.Map<ProcessFluidListItem>(cf))
                .ToList();
        }
    }
}
