/*
 * Classifies data-layer errors by SQL Server error number, with zero meaning Unknown.
 */
namespace Galvinia.Common.DomainObjects.DataHelpers
{
    public enum GalviniaDomainDataExceptionType
    {
        Unknown = 0,
        ConstraintViolation = 547,
        UniqueKeyConstraintViolation = 2627,
        TextFieldEntryTooLong = 8152
    }
}
