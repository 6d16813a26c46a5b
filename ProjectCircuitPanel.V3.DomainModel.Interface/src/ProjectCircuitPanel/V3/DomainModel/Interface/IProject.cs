/*
 * Describes a project as a settable record: a Guid identity, a name and number, integer culture,
 * unit and agency IDs, and lists of circuits, panels and approval agencies.
 */
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
    public interface IProject
    {
        System.Collections.Generic.IList<ICircuit> Circuits { get; set; }
        int CultureID { get; set; }
        int ElectricalStandardsAgencyID { get; set; }
        /// <summary>
        /// Kept apart from Circuits and typed as ILoadCircuit rather than ICircuit.
        /// </summary>
        System.Collections.Generic.IList<ILoadCircuit> ExternalLoadCircuits { get; set; }
        System.Collections.Generic.IList<IPanel> Panels { get; set; }
        System.Guid ProjectID { get; set; }
        string ProjectName { get; set; }
        string ProjectNumber { get; set; }
        int UnitID { get; set; }
        IList<int> ApprovalAgencyIds { get; set; }
        bool IsProjectApprovalAgencyIECexOrATEX { get; set; }
    }
}
