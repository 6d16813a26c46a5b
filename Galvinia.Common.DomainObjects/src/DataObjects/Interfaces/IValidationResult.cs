/*
 * Read-only outcome of a validation: validity flag, message and display choice.
 */
namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    public interface IValidationResult
    {
        bool IsValid { get; }
        string ErrorMessage { get; }
        bool UseMessageBox { get; }
    }
}
