using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Kit attributes read by the bill of materials and the API transfer objects.
    /// </summary>
    public partial class CatalogPart
    {
        /// <summary>
        /// A termination kit (catalog part types 211 to 240) ends a circuit.
        /// </summary>
        public bool IsTerminator => CatalogPartTypeID >= (int)e_CatalogPartType.TerminationKit_Parallel_PETK && CatalogPartTypeID <= (int)e_CatalogPartType.TerminationKit_Series_TESH;

        /// <summary>
        /// The sensor band a kit comes with, and how many bands it needs; the reference data holds
        /// no such columns, so these stay None and 0 unless set.
        /// </summary>
        public e_CatalogPart IncludedBandSize { get; set; } = e_CatalogPart.None;

        public int RequiredBandCount { get; set; }
    }
}
