/*
 * Adds nothing to DesignHeaterSet: its empty constructor still gets the empty breaker set from the
 * base, and the row constructor fills it exactly as a heater set.
 */
using AutoMapper;
using Newtonsoft.Json;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class MultiLoadCircuit : DesignHeaterSet, IMultiLoadCircuit, ICircuitLoad, ILoad
    {
        /// <summary>
        /// empty Constructor
        /// </summary>
        public MultiLoadCircuit() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="circuitLoad"></param>
        public MultiLoadCircuit(DataModel.ICircuitLoad circuitLoad) : base(circuitLoad)
        {
        }

    }
}
