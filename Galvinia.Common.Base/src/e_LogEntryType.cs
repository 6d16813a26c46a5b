namespace Galvinia.Common.Base
{
    /// <summary>
    /// Zero means the entry type was not set.
    /// </summary>
    public enum e_LogEntryType
    {
        Undefined = 0,
        CriticalError = 1,      // any critical error
        DatabaseError = 2,      // all database errors
        ApplicationError = 3,   // all general application errors 
        DesignException = 4     // expected errors from the calc module
    }
}
