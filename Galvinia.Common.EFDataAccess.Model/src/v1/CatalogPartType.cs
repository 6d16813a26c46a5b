/*
 * Lookup row pairing an integer ID with a catalog part type name, plus the CatalogPart rows that
 * refer back to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CatalogPartType
    {
        public CatalogPartType()
        {
            this.CatalogParts = new HashSet<CatalogPart>();
        }
    
        public int CatalogPartTypeID { get; set; }
        public string CatalogPartTypeName { get; set; }
    
        public virtual ICollection<CatalogPart> CatalogParts { get; set; }
    }
}
