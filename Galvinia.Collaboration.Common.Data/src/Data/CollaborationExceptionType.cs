/*
 * Lists the kinds of collaboration exception; General shares Custom's zero value.
 */
namespace Galvinia.Collaboration.Common.Data
{
    public enum CollaborationExceptionType
    {
        Custom,
        InvalidDatabaseType,
        DuplicateEntity,
        ServerDbConnectionFailed,
        General = Custom,
    }
}
