/*
 * Named selection of a control type for components, used by both ConnectionComponent and
 * DefaultComponent rows.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{

    using System;
    using System.Collections.Generic;

    public class ComponentControlTypeSelection
    {
        public ComponentControlTypeSelection()
        {
            this.ConnectionComponents = new HashSet<ConnectionComponent>();
            this.DefaultComponents = new HashSet<DefaultComponent>();
        }
    
        public int ComponentControlTypeSelectionID { get; set; }
        /// <summary>
        /// CatalogPartControlTypeID is nullable, so a selection can exist without a catalog part
        /// control type, and CatalogPartControlType is then empty.
        /// </summary>
        public Nullable<int> CatalogPartControlTypeID { get; set; }
        public string ControlTypeSelectionName { get; set; }
    
        public virtual CatalogPartControlType CatalogPartControlType { get; set; }
        public virtual ICollection<ConnectionComponent> ConnectionComponents { get; set; }
        public virtual ICollection<DefaultComponent> DefaultComponents { get; set; }
    }
}
