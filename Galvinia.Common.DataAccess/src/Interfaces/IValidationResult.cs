/*
 * Validation outcome: a validity flag, an error message, and a message box flag.
 */
using System;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IValidationResult 
    {
        Boolean IsValid { get; }
        String ErrorMessage { get; }
        Boolean UseMessageBox { get; }
    }
}
