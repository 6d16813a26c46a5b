/*
 * Declares read-only lookups for a data source: circuit loads for projects, a project's panels by
 * Guid, and a user by user name.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System;
using System.Collections.Generic;

namespace CompuTrace.DataService.Interface
{
    public interface IPanelDataService 
    {
        IEnumerable<ICircuitLoad> GetProjectCircuits();
        IEnumerable<IPanel> GetPanelsByProjectId(Guid projectId);
        IUser GetUserByUserName(string userName);
    }
}
