/*
 * Declares a disposable repository of PanelCircuitLoad rows with a settable connection string.
 */
using Core.Repository.Interface;
using System;

namespace ProjectCircuitPanel.V3.DataModel
{
    public interface IPanelCircuitRepository : IRepository<PanelCircuitLoad>, IDisposable
    {
        string ConnectionString { get; set; }
    }
}
