/*
 * Holds one set of default part choices as an Entity Framework entity. It has nullable Guid keys
 * for power, splice, tee, end, local control and sensor, plus an int local control type key. The
 * connections and projects that refer to it are also exposed.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DefaultComponent
    {
        /// <summary>
        /// Both collections start as empty HashSets so an unsaved entity can take related items
        /// without a null check; with no Equals override, the sets tell items apart by reference.
        /// </summary>
        public DefaultComponent()
        {
            this.Connections = new HashSet<Connection>();
            this.Projects = new HashSet<Project>();
        }
    
        public System.Guid DefaultComponentID { get; set; }
        public Nullable<int> LocalControlTypeSelectionID { get; set; }
        public Nullable<System.Guid> PowerComponentCatalogPartID { get; set; }
        public Nullable<System.Guid> SpliceComponentCatalogPartID { get; set; }
        public Nullable<System.Guid> TeeComponentCatalogPartID { get; set; }
        public Nullable<System.Guid> EndComponentCatalogPartID { get; set; }
        public Nullable<System.Guid> LocalControlID { get; set; }
        public Nullable<System.Guid> SensorID { get; set; }
    
        public virtual ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart { get; set; }
        /// <summary>
        /// The six numbered navigations match the six nullable Guid keys in count, but nothing in
        /// this class ties a suffix to a key, so check the pairing before using one.
        /// </summary>
        public virtual SelectableCatalogPart SelectableCatalogPart1 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart2 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart3 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart4 { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart5 { get; set; }
        public virtual ICollection<Connection> Connections { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
    }
}
