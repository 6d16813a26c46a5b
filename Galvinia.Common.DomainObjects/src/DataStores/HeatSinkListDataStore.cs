/*
 * Builds the read-only list of user-defined heat sinks that belong to other projects and match the
 * given unit IDs, each mapped to a HeatSinkListItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    internal class HeatSinkListDataStore : AHeatSinkListDataStore
    {
        #region fields        
        #endregion

        #region constructors
        /// <summary>
        /// Leaves an empty list rather than null.
        /// </summary>
        private HeatSinkListDataStore() : base()
        {
            AutoMapperConfig.Config(null);
            _HeatSinks = new List<HeatSinkListItem>();                        
        }

        public HeatSinkListDataStore(EFDataAccess.Model.ComputraceEntities entities,
            Guid projectID, int[] unitIDs) : base()
        {
            AutoMapperConfig.Config(null);
            _HeatSinks = entities.
                HeatSinks.
                Where(pt => pt.ProjectID != projectID && pt.UserDefined && unitIDs.Contains(pt.UnitID)).
                ToList().
                Select(cf => AutoMapper.Mapper.Map<HeatSinkListItem>(cf)).
                ToList();                                   
        }
        #endregion
    }
}
