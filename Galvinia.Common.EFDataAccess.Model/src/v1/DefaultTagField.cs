/*
 * Entity holding an int-keyed tag field name and the project default tag names that reference it;
 * the collection starts empty so additions need no null check.
 */
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public class DefaultTagField
    {
        public DefaultTagField()
        {
            this.ProjectDefaultTagNames = new HashSet<ProjectDefaultTagName>();
        }
    
        public int DefaultTagFieldID { get; set; }
        public string DefaultTagFieldName { get; set; }
    
        public virtual ICollection<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
    }
}
