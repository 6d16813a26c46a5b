/*
 * Models a project holding panels, circuits, external load circuits and approval agency ids, along
 * with its unit, culture and electrical standards agency. Both data constructors copy the same
 * scalar fields from the stored project and start with an empty circuit list. They differ only in
 * where the panel list comes from. ExternalLoadCircuits and ApprovalAgencyIds are never set by any
 * constructor, so they stay null until a caller assigns them. The one computed member checks
 * whether the project's standards agency id appears among the approval agency ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class Project : IProject
    {
        #region Constructor(s)

        public Project()
        {
        }

        /// <summary>
        /// Starts with empty Panels and Circuits lists so callers can add to them straight away.
        /// </summary>
        public Project(Domain.ProjectCircuit.Panel.Project projectData)
        {
            ProjectID = projectData.ProjectID;
            ProjectName = projectData.ProjectName;
            // ProjectNumber is filled from the source's ProjectName, not from a separate number
            // field.
            ProjectNumber = projectData.ProjectName;
            UnitID = projectData.UnitID;
            ElectricalStandardsAgencyID = projectData.ElectricalStandardsAgencyID;
            CultureID = projectData.CultureID;

            Panels = new List<IPanel>();
            Circuits = new List<ICircuit>();
        }

        /// <summary>
        /// Panels refers to the caller's list itself, so later changes to that list show up here.
        /// </summary>
        public Project(
            Domain.ProjectCircuit.Panel.Project projectData, IList<IPanel> lstPanels
        )
        {
            ProjectID = projectData.ProjectID;
            ProjectName = projectData.ProjectName;
            ProjectNumber = projectData.ProjectName;
            Panels = lstPanels;
            UnitID = projectData.UnitID;
            ElectricalStandardsAgencyID = projectData.ElectricalStandardsAgencyID;
            CultureID = projectData.CultureID;
            Panels = lstPanels;
            Circuits = new List<ICircuit>();
        }

        #endregion

        #region Properties

        public Guid ProjectID { get; set; }

        public virtual IList<ILoadCircuit> ExternalLoadCircuits { get; set; }

        public string ProjectName { get; set; }

        public string ProjectNumber { get; set; }

        public int UnitID { get; set; }

        public int ElectricalStandardsAgencyID { get; set; }

        public int CultureID { get; set; }

        public virtual IList<ICircuit> Circuits { get; set; }

        public virtual IList<IPanel> Panels { get; set; }

        public virtual IList<int> ApprovalAgencyIds { get; set; }

        /// <summary>
        /// False when ApprovalAgencyIds is null; otherwise true only if the list contains
        /// ElectricalStandardsAgencyID. The setter ignores what it is given.
        /// </summary>
        public virtual bool IsProjectApprovalAgencyIECexOrATEX
        {
            get
            {
                if (ApprovalAgencyIds == null)
                    return false;
                else
                    return ApprovalAgencyIds.Any(aa => aa.Equals(ElectricalStandardsAgencyID));
            }
            set { }
        }

        #endregion
    }
}
