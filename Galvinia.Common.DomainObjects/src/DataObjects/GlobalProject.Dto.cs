using System;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Domain side of a stored global project revision (the global database's GlobalProject row),
    /// holding the members the API transfer object copies: its key and its two dates.
    /// </summary>
    public partial class GlobalProject : DataObjectsPropertyEvents<GlobalProject>
    {
        public Guid GlobalProjectID { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public DateTime CreationDate { get; set; }
    }
}
