/*
 * Lookup row describing a component type by name, description and configuration string, with the
 * Components and ConnectionComponentTags that use it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{

    using System;
    using System.Collections.Generic;

    public class ComponentType
    {
        public ComponentType()
        {
            this.Components = new HashSet<Component>();
            this.ConnectionComponentTags = new HashSet<ConnectionComponentTag>();
        }
    
        public int ComponentTypeID { get; set; }
        public string ComponentConfiguration { get; set; }
        /// <summary>
        /// CableConnectionsPerCablePass is nullable, so a type can leave that count unset instead
        /// of storing zero.
        /// </summary>
        public Nullable<int> CableConnectionsPerCablePass { get; set; }
        public string ComponentTypeName { get; set; }
        public string ComponentTypeDescription { get; set; }
    
        public virtual ICollection<Component> Components { get; set; }
        public virtual ICollection<ConnectionComponentTag> ConnectionComponentTags { get; set; }
    }
}
