/*
 * Holds the component choices for one connection, keyed by ConnectionID rather than by an ID of
 * its own. Override flags record which kinds of component were changed, and Applicable flags
 * record which kinds apply. Six nullable Guid IDs match by name six SelectableCatalogPart
 * navigations for power, splice, tee, end, local control and sensor parts. Tags are stored in
 * fixed string columns and also as ConnectionComponentTag rows.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{

    using System;
    using System.Collections.Generic;

    public class ConnectionComponent
    {
        public ConnectionComponent()
        {
            this.ConnectionComponentTags = new HashSet<ConnectionComponentTag>();
        }
    
        public System.Guid ConnectionID { get; set; }
        /// <summary>
        /// There are six Overridden flags but only five Applicable flags below; the sensor has no
        /// Applicable flag, and the end flags are named EndTermination and EndSealKit.
        /// </summary>
        public bool IsPowerKitOverridden { get; set; }
        public bool IsSpliceKitOverridden { get; set; }
        public bool IsTeeKitOverridden { get; set; }
        public bool IsEndTerminationOverridden { get; set; }
        public bool IsLocalControlOverridden { get; set; }
        public bool IsSensorOverridden { get; set; }
        public bool IsPowerKitApplicable { get; set; }
        public bool IsSpliceKitApplicable { get; set; }
        public bool IsTeeKitApplicable { get; set; }
        public bool IsEndSealKitApplicable { get; set; }
        public bool IsLocalControlApplicable { get; set; }
        /// <summary>
        /// LocalControlTag, LocalControlTag2, SensorTag1 and SensorTag2 are fixed columns; any
        /// number of further tags go in ConnectionComponentTags.
        /// </summary>
        public string LocalControlTag { get; set; }
        public string SensorTag1 { get; set; }
        public string SensorTag2 { get; set; }
        public Nullable<int> DesignControllerSelectionResultID { get; set; }
        public Nullable<int> LocalControlTypeSelectionID { get; set; }
        /// <summary>
        /// IsUnderTheInsulationEndSealIncluded and ControllerAsPowerComponent are nullable bools,
        /// so they have a third state, unset, besides true and false.
        /// </summary>
        public Nullable<bool> IsUnderTheInsulationEndSealIncluded { get; set; }
        public bool UseCustomProvidedComponents { get; set; }
        public Nullable<bool> ControllerAsPowerComponent { get; set; }
        public string LocalControlTag2 { get; set; }
        /// <summary>
        /// A null part ID means no part of that kind is chosen, and the matching
        /// SelectableCatalogPart_ navigation then stays empty.
        /// </summary>
        public Nullable<System.Guid> SensorID { get; set; }
        public Nullable<System.Guid> LocalControlID { get; set; }
        public Nullable<System.Guid> PowerComponentCatalogPartID { get; set; }
        public Nullable<System.Guid> SpliceComponentCatalogPartID { get; set; }
        public Nullable<System.Guid> TeeComponentCatalogPartID { get; set; }
        public Nullable<System.Guid> EndComponentCatalogPartID { get; set; }
    
        public virtual ComponentControlTypeSelection ComponentControlTypeSelection { get; set; }
        public virtual Connection Connection { get; set; }
        public virtual DesignControllerSelectionResult DesignControllerSelectionResult { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart_End { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart_LocalControl { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart_Power { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart_Sensor { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart_Splice { get; set; }
        public virtual SelectableCatalogPart SelectableCatalogPart_Tee { get; set; }
        public virtual ICollection<ConnectionComponentTag> ConnectionComponentTags { get; set; }
    }
}
