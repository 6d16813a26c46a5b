using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    // This class represent a store with all data available for Insulation Type List tasks.
    public abstract class AInsulationTypeListDataStore : AUDEListDataStore, IInsulationTypeListDataStore
    {
         /// <summary>
        /// List of all <see cref="InsulationTypeListItem"/>s retrieved from database and available in the context of this data store.
        /// </summary>
        protected List<InsulationTypeListItem> _InsulationTypes;

        public IList<InsulationTypeListItem> InsulationTypes { get { return _InsulationTypes; } }

        /// <summary>
        /// Compare the Global <see cref="InsulationTypeListItem"/> List to the UDEs retrieved from database
        /// </summary>
        public void CompareWithList(IList<InsulationType> projectUDEs)
        {

            // Only user-defined project copies with a parent ID are matched against the global
            // insulation list.
            var childList = projectUDEs.Where(ppt => ppt.ParentID != null && ppt.UserDefined);

            // Deferred query; each enumeration below rescans the project copies for every global
            // item.
            var globalParents = _InsulationTypes.Where(pt => childList.Select(cl => cl.ParentID ).Contains(pt.ID));

            foreach (var parentInsulationType in globalParents)
            {

                parentInsulationType.IsCopied = true;

                // First matching copy wins when a global insulation type has been copied more than
                // once.
                parentInsulationType.ProjectChildEntity = childList.FirstOrDefault(c => c.ParentID == parentInsulationType.ID).ID;
            }
            
            //Still need to check if the individual attributes have changed.
           var changedAttributes = globalParents.Where(ppt => ppt.Owner.ClientRevision != childList.First(c => c.ParentID == ppt.ID).Owner.ClientRevision);

            foreach (InsulationTypeListItem ppt in changedAttributes)
            {
                ppt.IsUpdated = true;
            }

        }
    }
}
