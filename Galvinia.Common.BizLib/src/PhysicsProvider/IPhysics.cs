/*
 * Contract for a physics provider that works against a settable reference data store.
 * ProcessDesign returns a CalculationsOutputDesign, the same type OutputDesign exposes, while
 * Design returns an ICircuitOutputDesign. PostDesignCallback is a settable hook that takes a
 * ConnectionOutputDesign.
 */
#region Using Directives

using System;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.PhysicsProvider
{
    public interface IPhysics
    {
        IReferenceDataStore ReferenceDataStore { get; set; }

        void PreloadData();

        CalculationsOutputDesign ProcessDesign(Circuit circuit);

        CalculationsOutputDesign OutputDesign { get; }

        e_PhysicsProviderType PhysicsProviderType { get; }

        ICircuitOutputDesign Design(Circuit oCircuit);

        Action<ConnectionOutputDesign> PostDesignCallback { get; set; }
    }
}
