/*
 * Holds one imported temperature control row. It carries the area, classification, class, division
 * and zone details, optional IDs, voltage and temperature limits, and unit and power mode text.
 * Only the import ID is required.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Galvinia.Common.DomainObjects.DataObjects.DTO
{
    public class HtsxTemperatureControl
    {
        public HtsxTemperatureControl() { }

        /// <summary>
        /// The only member marked [Required]; every other ID and numeric limit is nullable, so an
        /// imported row can leave them empty.
        /// </summary>
        [Required]
        public Int32 HtsxTemperatureControlImportID { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without this identifier.
        /// </summary>
        public Guid? HtsxTemperatureControlID { get; set; }
        public Int32? ElectricalStandardsAgencyID { get; set; }
        public String Area { get; set; }
        public String AreaClassificationTypeName { get; set; }
        public Int32? AreaClassificationTypeID { get; set; }
        public String AreaCategory { get; set; }
        public Int32? AreaCategoryID { get; set; }
        public Int32? AreaCategoryTypeID { get; set; }
        public Int32? MeasurementTypeID { get; set; }
        public Int32? PowerModeID { get; set; }
        public String Class { get; set; }
        public String Division { get; set; }
        public String Zone { get; set; }
        public Int32? MaxVoltage { get; set; }
        public Int32? MaintenanceTemperature { get; set; }
        public Int32? MaxExposure { get; set; }
        public Int32? IntermittentExposure { get; set; }
        public String UnitType { get; set; }
        public String PowerMode { get; set; }

    }
}
