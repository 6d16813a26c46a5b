/*
 * Copies a circumferential fixing tape entry, its ID, name and ProgramSelect value, from the
 * interface into a concrete object.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CircumferentialFixingTapeMapper : CircumferentialFixingTape
    {
        public CircumferentialFixingTapeMapper()  { }
        public CircumferentialFixingTapeMapper(ICircumferentialFixingTape source)
        {
            // Without a source, every field keeps its default.
            if (source == null) return;

            CircumferentialFixingTapeID = source.CircumferentialFixingTapeID;
            CircumferentialFixingTapeName = source.CircumferentialFixingTapeName;
            ProgramSelect = source.ProgramSelect;
        }
     }
}
