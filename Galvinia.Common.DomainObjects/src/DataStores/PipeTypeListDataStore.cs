/*
 * Builds a list of user-defined pipe types from projects other than the given one whose unit is in
 * a given set, each mapped to PipeTypeListItem. The private constructor only starts an empty list.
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


    public class PipeTypeListDataStore : APipeTypeListDataStore, IPipeTypeListDataStore
    {
        private PipeTypeListDataStore()
        {
            AutoMapperConfig.Config();

            this._PipeTypes = new List<PipeTypeListItem>();
        }

        public PipeTypeListDataStore(ComputraceEntities entities, Guid projectID, int[] unitIDs)
        {
            AutoMapperConfig.Config();

            // The filter runs in the database before ToList, and mapping happens afterwards in
            // memory. An empty unitIDs array matches no rows.
            _PipeTypes = entities.PipeTypes.Where(pt => pt.ProjectID != projectID && pt.UserDefined && unitIDs.Contains(pt.UnitID))
                .ToList()
                .Select(cf => AutoMapper.Mapper.Map<PipeTypeListItem>(cf))
                .ToList();
        }
    }
}
