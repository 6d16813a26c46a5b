/*
 * Builds the list of insulation types offered for reuse: user-defined rows outside the given
 * project whose UnitID appears in unitIDs, each mapped to an InsulationTypeListItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Common.DomainObjects.DataObjects;
namespace Galvinia.Common.DomainObjects.DataStores
{
    public class InsulationTypeListDataStore : AInsulationTypeListDataStore
    {
        #region Constructors
        /// <summary>
        /// Reachable only from inside this class and gives an empty list.
        /// </summary>
        private InsulationTypeListDataStore()
        {
            AutoMapperConfig.Config(null);
            _InsulationTypes = new List<InsulationTypeListItem>();
        }

        /// <summary>
        /// ToList runs the query before Select, so Mapper.Map works on loaded rows in memory rather
        /// than inside the database query.
        /// </summary>
        public InsulationTypeListDataStore(ComputraceEntities entities, Guid projectID, int[] unitIDs)
        {
            AutoMapperConfig.Config(null);
            // Only user-defined types from other projects are listed; the current project's own
            // types are excluded.
            _InsulationTypes = entities.InsulationTypes.Where( pt => pt.ProjectID != projectID && pt.UserDefined && unitIDs.Contains(pt.UnitID))
                .ToList()
                .Select(cf => Mapper.Map<InsulationTypeListItem>(cf)).ToList();
        }
        #endregion
    }
}
