/*
 * Entity Framework entity for ConnectionDefaultMIQSpecification, linking a connection to one
 * default MIQ specification by their IDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    //https://msdn.microsoft.com/en-us/library/jj591620(v=vs.113).aspx?f=255&MSPPError=-2147217396
    [Table("ConnectionDefaultMIQSpecification")]
    public partial class
        ConnectionDefaultMIQSpecification
    {
        /// <summary>
        /// Keyed on ConnectionID alone, so each connection has at most one row here.
        /// </summary>
        [Key]
        public Guid ConnectionID
        {
            get;set;
        }

        public Guid DefaultMIQSpecificationID
        {
            get; set;
        }

        /// <summary>
        /// Not virtual, so these navigations are not lazily loaded.
        /// </summary>
        public Connection Connection
        {
            get; set;
        }

        public DefaultMIQSpecification DefaultMIQSpecification
        {
            get; set;
        }

    }
}
