/*
 * Copies a culture's ID and name from its interface into a concrete culture object; null input
 * yields defaults.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CultureMapper : Culture
    {
        public CultureMapper()  { }
        public CultureMapper(ICulture source)
        {
            if (source == null) return;

            CultureID = source.CultureID;
            Name = source.Name;
        }
     }
}
