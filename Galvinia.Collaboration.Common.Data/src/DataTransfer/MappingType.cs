/*
 * Mapping kinds: non-CompuTrace, CompuTrace in full or by key, sets likewise.
 */
namespace Galvinia.Collaboration.Common.DataTransfer
{
    internal enum MappingType
    {
        NonCompuTrace,
        CompuTraceKeyOnly,
        CompuTrace,
        Set,
        SetKeyOnly
    }
}
