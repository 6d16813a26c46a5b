#region Using Directives

using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;

#endregion

namespace Galvinia.Client.Main.SegmentPanelControls
{
	public partial class SegmentHeatUpCoolDownPane : DomainHeatTraceUserControl
	{
		public SegmentHeatUpCoolDownPane()
		{
			InitializeComponent();
		}

		protected override void ParentForm_Load(object sender, EventArgs e)
		{
			base.ParentForm_Load(sender, e);

			this.ModelContext.SegmentChanged += this.ProjectContext_SegmentChanged;
			this.ModelContext.CircuitDesignStatusChanged += this.ProjectContext_CircuitDesignStatusChanged;

			// Draws the initial state, since the events only report later changes.
			this.Rebind();
		}

		/// <summary>
		/// Event handler to rebind if the model has changed.
		/// </summary>
		private void ProjectContext_SegmentChanged(Object sender, EntityChangedEventArgs e)
		{
			this.Rebind();
		}

		/// <summary>
		/// Event handler to rebind if the model has changed.
		/// </summary>
		private void ProjectContext_CircuitDesignStatusChanged(Object sender, CircuitDesignStatusChangedEventArgs e)
		{
			this.Rebind();
		}

		/// <summary>
		/// Method to rebind the UI to the model's data.
		/// </summary>
		protected override void Rebind()
		{
			// With no segment, design segment or time to temperature, this clears the chart and
			// value, disables the pane and returns early.
			if(this.ModelContext.Segment == null || this.ModelContext.Segment.DesignSegment == null ||
			   this.ModelContext.Segment.DesignSegment.MaxTimeToTemp == null)
			{
				this.Enabled = false;
				this.m_utecMaxTimeToTemp.Editor.EditValue = null;
				this.m_heatUpCoolDownGraph.Image = null;
				return;
			}

			var heatChart = this.ModelContext.Segment!= null ? new SegmentHeatUpCoolDownChart(this.ModelContext.Segment) :  new SegmentHeatUpCoolDownChart(((IProjectContext)this.ModelContext).ProjectDataStore.Project.Unit);

			// The pane is disabled when the chart has no design data, but the time value and image
			// below are still set.
			this.Enabled = heatChart.HasDesignData;

			this.m_utecMaxTimeToTemp.EditValue = this.ModelContext.Segment.DesignSegment.MaxTimeToTemp;
			// The image is sized to the pane minus the picture box margins.
			this.m_heatUpCoolDownGraph.Image = heatChart.RenderImage( this.Width - this.m_heatUpCoolDownGraph.Margin.Horizontal, this.Height - this.m_heatUpCoolDownGraph.Margin.Vertical );
		}
	}
}
