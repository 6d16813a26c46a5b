/*
 * Copies a compatibility type's ID, its name and its Excel sheet name from the domain interface
 * into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CompatibilityTypeMapper : CompatibilityType
    {
        public CompatibilityTypeMapper()
        {
        }

        public CompatibilityTypeMapper(ICompatibilityType source)
        {
            if (source == null) return;
            CompatibilityTypeID = source.CompatibilityTypeID;
            CompatibilityTypeName = source.CompatibilityTypeName;
            ExcelSheetName = source.ExcelSheetName;
        }
    }
}
