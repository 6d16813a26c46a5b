using System.Linq;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public static class CatalogPartSelectableExtensions
    {
        /// <summary>
        /// The reference store's own selectable part for this catalog part, preferring the one of
        /// the given component field; null when the store lists none for the part.
        /// </summary>
        public static SelectableCatalogPart DefaultSelectableCatalogPart(this CatalogPart catalogPart, IReferenceDataStore referenceDataStore, ComponentField componentField)
        {
            var defaults = referenceDataStore.DefaultSelectableCatalogParts.Where(scp => scp.CatalogPartID == catalogPart.CatalogPartID).ToList();
            return defaults.FirstOrDefault(scp => componentField == null || scp.ComponentFieldID == componentField.ComponentFieldID)
                   ?? defaults.FirstOrDefault();
        }
    }
}
