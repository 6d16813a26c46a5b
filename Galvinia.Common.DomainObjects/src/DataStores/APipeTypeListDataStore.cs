using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    // This class represent a store with all data available for Pipe Type List tasks.
    public class APipeTypeListDataStore : AUDEListDataStore, IPipeTypeListDataStore
    {
         /// <summary>
        /// List of all <see cref="PipeTypeListItem"/>s retrieved from database and available in the context of this data store.
        /// </summary>
        protected List<PipeTypeListItem> _PipeTypes;

        public IList<PipeTypeListItem> PipeTypes { get { return _PipeTypes; } }

        /// <summary>
        /// Compare the Global <see cref="PipeTypeListItem"/> List to the UDEs retrieved from database
        /// </summary>
        public void CompareWithList(IList<PipeType> projectUDEs)
        {

            // Project pipe types qualify as copies only when user-defined and linked to a parent
            // ID.
            var childList = projectUDEs.Where(ppt => ppt.ParentID != null && ppt.UserDefined);

            // This query is lazy and is evaluated again by both loops below.
            var globalParents = _PipeTypes.Where(pt => childList.Select(cl => cl.ParentID ).Contains(pt.ID));

            foreach (var parentPipeType in globalParents)
            {

                parentPipeType.IsCopied = true;

                // If a pipe type has several project copies, only the first one is recorded as its
                // child.
                parentPipeType.ProjectChildEntity = childList.FirstOrDefault(c => c.ParentID == parentPipeType.ID).ID;
            }
            
            //Still need to check if the individual attributes have changed.
           var changedAttributes = globalParents.Where(ppt => ppt.Owner.ClientRevision != childList.First(c => c.ParentID == ppt.ID).Owner.ClientRevision);

            foreach (PipeTypeListItem ppt in changedAttributes)
            {
                ppt.IsUpdated = true;
            }

        }
    }
}
