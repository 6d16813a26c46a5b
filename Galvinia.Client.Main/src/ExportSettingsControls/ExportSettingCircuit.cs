/*
 * Immutable grid row: each instance pairs one panel's ID and name with one circuit, the breaker
 * that feeds it and that breaker's control point. The constructor fixes all five values, and
 * read-only properties expose them with column captions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Galvinia.Client.Main.ExportSettingsControls
{
    public class ExportSettingCircuit
    {
        readonly Guid _panelID;
        readonly string _panelName;
        readonly string _circuitName;
        readonly string _breakerName;
        readonly string _controlPoint;

        public ExportSettingCircuit(Guid panelID, string panelName, string circuitName, string breakerName, string controlPoint)
        {
            _panelID = panelID;
            _panelName = panelName;
            _circuitName = circuitName;
            _breakerName = breakerName;
            _controlPoint = controlPoint;
        }

        /// <summary>
        /// Browsable(false) keeps the ID out of the visible columns. PanelListForm still reads it
        /// by the field name "PanelID" to map a checked group back to its panel.
        /// </summary>
        [Browsable(false)]
        public Guid PanelID { get { return _panelID; } }
        [Display(Name = "Panel Name")]
        public string PanelName { get { return _panelName; } }
        [Display(Name = "Circuit Name")]
        public string CircuitName { get { return _circuitName; } }
        [Display(Name = "Breaker Name")]
        public string BreakerName { get { return _breakerName; } }
        [Display(Name = "Control Point")]
        public string ControlPoint { get { return _controlPoint; } }
    }
}
