using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    // This class represent a store with all data available for Heat Sink List tasks.
    public abstract class AHeatSinkListDataStore : AUDEListDataStore, IHeatSinkListDataStore
    {
         /// <summary>
        /// List of all <see cref="HeatSinkListItem"/>s retrieved from database and available in the context of this data store.
        /// </summary>
        protected List<HeatSinkListItem> _HeatSinks;

        public IList<HeatSinkListItem> HeatSinks { get { return _HeatSinks; } }

        /// <summary>
        /// Compare the Global <see cref="HeatSinkListItem"/> List to the UDEs retrieved from database
        /// </summary>
        public void CompareWithList(IList<HeatSink> projectUDEs)
        {

            // Only user-defined project copies that point back to a global parent count as copies.
            var childList = projectUDEs.Where(ppt => ppt.ParentID != null && ppt.UserDefined);

            // Lazy query: it is re-evaluated by each loop below, re-filtering the project list
            // each time.
            var globalParents = _HeatSinks.Where(pt => childList.Select(cl => cl.ParentID ).Contains(pt.ID));

            foreach (var parentHeatSink in globalParents)
            {

                parentHeatSink.IsCopied = true;

                // With several copies of one parent, the first copy in project order becomes the
                // linked child.
                parentHeatSink.ProjectChildEntity = childList.FirstOrDefault(c => c.ParentID == parentHeatSink.ID).ID;
            }
            
            //Still need to check if the individual attributes have changed.
           var changedAttributes = globalParents.Where(ppt => ppt.Owner.ClientRevision != childList.First(c => c.ParentID == ppt.ID).Owner.ClientRevision);

            foreach (HeatSinkListItem ppt in changedAttributes)
            {
                ppt.IsUpdated = true;
            }

        }
    }
}
