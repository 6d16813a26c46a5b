/*
 * Holds the name, type and value strings for one configuration entry, with no other fields or
 * references.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    public partial class LocalConfiguration
    {
        public string configuration_name { get; set; }
        public string configuration_type { get; set; }
        public string configuration_value { get; set; }
    }
}
