/*
 * How a member goes into a DTO: fully, by key, or skipped.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    internal enum e_DtoSerializationType
    {
        Full,
        KeyOnly,
        Ignore
    }
}
