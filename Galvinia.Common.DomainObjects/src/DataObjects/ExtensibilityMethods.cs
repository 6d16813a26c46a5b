/*
 * Declares one pair of partial-method hooks per property for four domain classes. The Changing
 * hook receives the proposed value, and the Changed hook takes nothing. Partial void methods are
 * bodiless here, so another part of the same class can implement one without touching the setters.
 * Because the value is passed in, a Changing hook can act on the value or throw, but it cannot
 * replace the value.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System;
    using System.Data.Linq;

    // Extensibility method definitions: the property setters call these hooks; a hook without an
    // implementing part is removed by the compiler.
    public partial class Panel
    {
        partial void OnLastModifiedChanging(DateTime value);
        partial void OnLastModifiedChanged();
        partial void OnPanelIDChanging(Guid value);
        partial void OnPanelIDChanged();
        partial void OnPanelNameChanging(string value);
        partial void OnPanelNameChanged();
        /// <summary>
        /// Hooks for reference properties receive the related object itself, not its key.
        /// </summary>
        partial void OnPanelOwnerChanging(PanelOwner value);
        partial void OnPanelOwnerChanged();
        partial void OnProjectChanging(Project value);
        partial void OnProjectChanged();
    }

    public partial class PanelOwner
    {
        /// <summary>
        /// PanelOwner and InsulationTypeOwner share the revision, revision date, hash, client
        /// revision and user hooks; only PanelOwner also has IsConflict and Panel hooks.
        /// </summary>
        partial void OnServerRevisionChanging(Guid? value);
        partial void OnServerRevisionChanged();
        partial void OnServerRevisionDateChanging(DateTime? value);
        partial void OnServerRevisionDateChanged();
        /// <summary>
        /// Binary is the System.Data.Linq wrapper for a byte array.
        /// </summary>
        partial void OnHashValueChanging(Binary value);
        partial void OnHashValueChanged();
        partial void OnClientRevisionChanging(Guid? value);
        partial void OnClientRevisionChanged();
        partial void OnIsConflictChanging(bool? value);
        partial void OnIsConflictChanged();
        partial void OnUserChanging(User value);
        partial void OnUserChanged();
        partial void OnPanelChanging(Panel value);
        partial void OnPanelChanged();
    }

    public partial class InsulationTypeOwner
    {
        partial void OnServerRevisionChanging(Guid? value);
        partial void OnServerRevisionChanged();
        partial void OnServerRevisionDateChanging(DateTime? value);
        partial void OnServerRevisionDateChanged();
        partial void OnHashValueChanging(Binary value);
        partial void OnHashValueChanged();
        partial void OnClientRevisionChanging(Guid? value);
        partial void OnClientRevisionChanged();
        partial void OnUserChanging(User value);
        partial void OnUserChanged();
        partial void OnInsulationTypeChanging(InsulationType value);
        partial void OnInsulationTypeChanged();
    }

    public partial class ExternalLoadCircuitBreaker
    {
        /// <summary>
        /// Hooks for the two sides of the link between an external load circuit and a breaker.
        /// </summary>
        partial void OnExternalLoadCircuitChanging(ExternalLoadCircuit value);
        partial void OnExternalLoadCircuitChanged();
        partial void OnBreakerChanging(Breaker value);
        partial void OnBreakerChanged();
    }
}
