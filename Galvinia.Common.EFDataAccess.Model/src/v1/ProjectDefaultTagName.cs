/*
 * Stores, for one project and one default tag field, the format string used for that field's
 * default tag names.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class ProjectDefaultTagName
    {
        public System.Guid ProjectDefaultTagNameID { get; set; }
        public int DefaultTagFieldID { get; set; }
        public System.Guid ProjectID { get; set; }
        public string DefaultTagFormat { get; set; }
    
        public virtual DefaultTagField DefaultTagField { get; set; }
        public virtual Project Project { get; set; }
    }
}
