/*
 * Wraps another termination-kit criteria and, after it picks a kit, may swap that kit for a
 * catalog part whose parent is the kit, when the connection's end-component part itself has a
 * parent.
 */
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public class TerminalBlockKitDecorator : TerminationKitDecorator
    {
        public TerminalBlockKitDecorator(TerminationKitCriteriaAdapter terminationKitCriteria,
            IReferenceDataStore referenceDataStore)
            : base(terminationKitCriteria, referenceDataStore)
        {
        }

        public override CatalogPart GetValidTerminationKit(e_CatalogPartType eCatalogPartType, bool bTraceOutput)
        {
            var terminalBlockKit = terminationKitCriteria.GetValidTerminationKit(referenceDataStore, eCatalogPartType, bTraceOutput);
            // Any missing link from the connection to the end-component catalog part leaves the
            // wrapped result unchanged.
            if (DesignConnection == null || DesignConnection.Connection == null || DesignConnection.Connection.ConnectionComponent == null || DesignConnection.Connection.ConnectionComponent.EndComponentCatalogPart == null)
            {
                return terminalBlockKit;
            }
            return GetKit(DesignConnection.Connection.ConnectionComponent.EndComponentCatalogPart.CatalogPart, terminalBlockKit);
        }

        protected virtual CatalogPart GetKit(CatalogPart endSealPart, CatalogPart kitPart)
        {
            if (endSealPart == null) return kitPart;
            if (kitPart == null) return kitPart;

            if (endSealPart.ParentCatalogPartID != null)
            {
                // Takes the first catalog part whose ParentCatalogPartID equals the kit's ID; when
                // there is none, the kit from the wrapped criteria is kept.
                var validTerminationKit = referenceDataStore.CatalogParts.FirstOrDefault(p => p.ParentCatalogPartID == kitPart.CatalogPartID);
                if (validTerminationKit != null)
                {
                    kitPart = validTerminationKit;
                }
            }
            return kitPart;
        }

        /// <summary>
        /// Ignores the store passed in and uses the one given at construction.
        /// </summary>
        public override CatalogPart GetValidTerminationKit(IReferenceDataStore referenceDataStore, e_CatalogPartType eCatalogPartType, bool bTraceOutput)
        {
            return GetValidTerminationKit(eCatalogPartType, bTraceOutput);
        }
    }
}
