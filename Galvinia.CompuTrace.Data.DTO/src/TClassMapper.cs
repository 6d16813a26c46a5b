/*
 * Copies a TClass's ID, name and AutoIgnitionTempF value from its interface; null input yields
 * defaults.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class TClassMapper : TClass
    {
        public TClassMapper()  { }
        public TClassMapper(ITClass source)
        {
            if (source == null) return;

            TClassID = source.TClassID;
            TClassName = source.TClassName;
            AutoIgnitionTempF = source.AutoIgnitionTempF;
        }
     }
}
