/*
 * Abstract base for list items that hold names, descriptions, ID, owner, project and copy flags.
 * CanUpdate uses the copy flags to decide whether an item may be updated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects
{
    public abstract class AUDEListItem : IUDEListItem
    {
        public String Description { get; set; }
        public String Details { get; set; }
        public String DisplayName { get; set; }
        public Guid ID { get; set; }
        public IOwner Owner { get; set; }
        public ProjectListItem Project { get; set; }
        public Boolean Recommended { get; set; }
        public String ReferenceName { get; set; }
        public Boolean IsUpdated { get; set; }
        public Boolean IsCopied { get; set; }
        public Guid? ProjectChildEntity { get; set; }

        public Boolean CanUpdate
        {
            get
            {
                // False only for a copied item that has not been updated: IsCopied true and
                // IsUpdated false gives !true || false, which is false.
                return !IsCopied || IsUpdated;
            }
        }

        protected AUDEListItem()
        {

        }
    }
}
