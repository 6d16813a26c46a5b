/*
 * Copies an aluminum tape record from its interface form into a concrete tape object, field by
 * field.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class AluminumTapeMapper : AluminumTape
    {
        public AluminumTapeMapper()  { }
        public AluminumTapeMapper(IAluminumTape source)
        {
            // A null source yields an object with default values, the same as the parameterless
            // constructor.
            if (source == null) return;

            AluminumTapeID = source.AluminumTapeID;
            AluminumTapeName = source.AluminumTapeName;
            TapeWidth = source.TapeWidth;
            ProgramSelect = source.ProgramSelect;
        }
     }
}
