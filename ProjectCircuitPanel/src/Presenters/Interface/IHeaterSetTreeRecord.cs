/*
 * A heater set row: a circuit record that adds the Guid of its design connection.
 */
using System;
namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IHeaterSetTreeRecord : ICircuitTreeRecord, ITreeRecord
    {
        string ID { get; set; }
        string ParentID { get; set; }
        Guid DesignConnectionID { get; set; }
    }
 }
