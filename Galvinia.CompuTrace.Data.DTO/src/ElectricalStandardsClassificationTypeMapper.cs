using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Copies a classification type's ID, name and label text; a null source leaves every property
    /// at its default.
    /// </summary>
    public class ElectricalStandardsClassificationTypeMapper : ElectricalStandardsClassificationType
    {
        public ElectricalStandardsClassificationTypeMapper()  { }
        public ElectricalStandardsClassificationTypeMapper(IElectricalStandardsClassificationType source)
        {
            if (source == null) return;

            ElectricalStandardsClassificationTypeID = source.ElectricalStandardsClassificationTypeID;
            ClassificationTypeName = source.ClassificationTypeName;
            ClassificationTypeLabelText = source.ClassificationTypeLabelText;
        }
     }
}
