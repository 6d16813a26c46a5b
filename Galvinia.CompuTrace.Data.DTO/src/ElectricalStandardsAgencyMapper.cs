/*
 * Converts an electrical standards agency from its interface to a concrete object, copying its
 * scalar fields and mapping each nested compatibility through CompatibilityMapper.
 */
using System.Linq;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsAgencyMapper : ElectricalStandardsAgency
    {
        public ElectricalStandardsAgencyMapper()  { }
        public ElectricalStandardsAgencyMapper(IElectricalStandardsAgency source)
        {
            // Null input returns before the compatibilities are touched.
            if (source == null) return;

            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            AreaName = source.AreaName;
            ClassificationTypeID = source.ClassificationTypeID;
            AutoignitionTempEnabled = source.AutoignitionTempEnabled;
            UseAlphaTClasses = source.UseAlphaTClasses;
            // Select builds a lazy sequence of mappers; when the source has no Compatibilities
            // collection, null is passed to AddRangeToList instead.
            AddRangeToList(source?.Compatibilities?.Select(src => new CompatibilityMapper(src)), Compatibilities);
        }
     }
}
