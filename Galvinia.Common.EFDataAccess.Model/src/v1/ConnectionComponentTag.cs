/*
 * Tag on a connection component, with a string Tag, an integer TagNumber and an optional
 * ComponentType. It points back to its owner through ConnectionComponentID.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;

    public class ConnectionComponentTag
    {
        public System.Guid ConnectionComponentTagID { get; set; }
        public System.Guid ConnectionComponentID { get; set; }
        public string Tag { get; set; }
        public int TagNumber { get; set; }
        public Nullable<int> ComponentTypeID { get; set; }
    
        public virtual ComponentType ComponentType { get; set; }
        public virtual ConnectionComponent ConnectionComponent { get; set; }
    }
}
