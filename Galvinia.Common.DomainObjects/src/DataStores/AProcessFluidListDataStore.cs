using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    // This class represent a store with all data available for Process Fluid List tasks.
    public abstract class AProcessFluidListDataStore : AUDEListDataStore, IProcessFluidListDataStore
    {
         /// <summary>
        /// List of all <see cref="ProcessFluidListItem"/>s retrieved from database and available in the context of this data store.
        /// </summary>
        protected List<ProcessFluidListItem> _ProcessFluids;

        public IList<ProcessFluidListItem> ProcessFluids { get { return _ProcessFluids; } }

        /// <summary>
        /// Compare the Global <see cref="ProcessFluidListItem"/> List to the UDEs retrieved from database
        /// </summary>
        public void CompareWithList(IList<ProcessFluid> projectUDEs)
        {

            // Process fluid copies count only when user-defined and carrying a parent ID.
            var childList = projectUDEs.Where(ppt => ppt.ParentID != null && ppt.UserDefined);

            // Deferred query, enumerated separately by each of the following loops, so it scans
            // the project list repeatedly.
            var globalParents = _ProcessFluids.Where(pt => childList.Select(cl => cl.ParentID ).Contains(pt.ID));

            foreach (var parentProcessFluid in globalParents)
            {

                parentProcessFluid.IsCopied = true;

                // The first copy in project order becomes the linked child when several copies
                // share a parent.
                parentProcessFluid.ProjectChildEntity = childList.FirstOrDefault(c => c.ParentID == parentProcessFluid.ID).ID;
            }
            
            //Still need to check if the individual attributes have changed.
           var changedAttributes = globalParents.Where(ppt => ppt.Owner.ClientRevision != childList.First(c => c.ParentID == ppt.ID).Owner.ClientRevision);

            foreach (ProcessFluidListItem ppt in changedAttributes)
            {
                ppt.IsUpdated = true;
            }

        }
    }
}
