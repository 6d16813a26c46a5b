
/*
 * Kinds of data error; members other than Unknown equal the matching SQL Server error numbers.
 */
namespace Galvinia.Common.DataAccess
{
  public enum GalviniaDataExceptionType
  {
    Unknown,

    //SQL-Server-specific types
    ConstraintViolation = 547,
    UniqueKeyConstraintViolation = 2627,
    TextFieldEntryTooLong = 8152,
  }
}
