/*
 * A breaker panel model for the presenter layer. It adds identity, project, owner, load and
 * sizing-check properties on top of Panel. A new instance starts with an empty breaker list and a
 * breaker count of 18. Name reads and writes the inherited PanelName, so both names always hold
 * the same value.
 */
using ProjectCircuitPanel.V3.DomainModel.Interface;
using System.Collections;
using System.Collections.Generic;
using ProjectCircuitPanel.V3.DomainModel.PanelBreaker;

namespace ProjectCircuitPanel.Presenter
{
    public class NewPanel : Panel, IPanel, IUIPanel
    {
        protected static string Default_Panel_Prefix = "Panel ";
        public readonly int DefaultNumberOfBreakers = 18;
        public NewPanel()
        {
            // Breakers starts as an empty list rather than null, so code that enumerates or adds
            // to it works on a fresh panel.
            Breakers = new List<IBreaker>();
            NumberOfBreakers = DefaultNumberOfBreakers;
        }

        public string Id { get; set; }
        /// <summary>
        /// Stores nothing itself: it forwards to PanelName, so setting Name changes PanelName too.
        /// </summary>
        public override string Name { get { return PanelName; } set { PanelName = value; } }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string PanelOwnerId { get; set; }
        public string PanelUserId { get; set; }

        public override int NumberOfBreakers { get; set; }
        public Dictionary<string, int> Poles { get; set; }
        public int TotalLoad { get; set; }
        public string ControllerType { get; set; }

        public bool IsMainBreakerSizeSufficient { get; set; }
        public bool IsTransfomerSizeSufficient { get; set; }
        public IList<ICircuit> Circuits { get; set; }
    }
}
