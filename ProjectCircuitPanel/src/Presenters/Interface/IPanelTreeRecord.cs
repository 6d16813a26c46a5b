/*
 * Describes one row of the panel tree, with member groups for the panel, the breaker and any
 * assigned circuit. The project and breaker record interfaces extend it, so one contract covers
 * several kinds of node. It also carries ownership and transformer and main breaker validation
 * state.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System.ComponentModel.DataAnnotations;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IPanelTreeRecord : ITreeRecord, IUIAuthorize, IPanelValidator
    {
        IPanel Panel { get; set; }
        // properties mapped to Panel (IPanel) 
        string ProjectID { get; set; }
        string Name { get; set; }
        string PanelID { get; set; }
        string PanelName { get; set; }
        string ValidationMessage { get; set; }
        // properties mapped to Breaker (IBreaker) 
        string BreakerID { get; set; }
        string BreakerName { get; set; }
        int? SpaceNumber { get; set; }
        string ControlPoint { get; set; }
        int? NumberOfPoles { get; set; }
        double Voltage { get; set; }
        int VoltageInt { get; set; }
        /// <summary>
        /// Fully qualified so it binds to the domain-model IPhase rather than the presenter IPhase
        /// declared in this same namespace.
        /// </summary>
        ProjectCircuitPanel.V3.DomainModel.Interface.IPhase Phase { get; set; }
        int? GetPole(double voltage);
        /// <summary>
        /// IBreakerTreeRecord itself extends IPanelTreeRecord, so a breaker record reached here has
        /// its own Breaker property too.
        /// </summary>
        IBreakerTreeRecord Breaker { get; set; }
        string OwnerName { get; set; }
        //============================================================================================================================================================
        //  Properties for Circuits
        //============================================================================================================================================================
        string CircuitName { get; set; }
        string CircuitID { get; set; }
        double OpAmps { get; set; }
        double MaxAmps { get; set; }
        double OpLoad { get; set; }
        int MaintTemp { get; set; }
        int BreakerSize { get; set; }
    }
 }
