namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Values match SQL Server error numbers, as in GalviniaDomainDataExceptionType.
    /// </summary>
    public enum GalviniaDataExceptionType
    {
        Unknown = 0,
        ConstraintViolation = 547,
        UniqueKeyConstraintViolation = 2627,
        TextFieldEntryTooLong = 8152,
        DeleteForeignKeyConstraint = ConstraintViolation,
        DuplicateEntryInUniqueIndex = UniqueKeyConstraintViolation
    }
}
