/*
 * Shows and edits the active segment's details and heater cable choice, keeping the designer's
 * bindings in step with the shared ModelContext. Once the parent form loads, the pane subscribes
 * to segment, circuit and connection change events. Each handler filters for a few property names
 * and calls Rebind. Rebind swaps the data sources under the fixed designer bindings and toggles
 * the enabled state and visibility of the heater and tag items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataHelpers;
using DevExpress.XtraLayout;

namespace Galvinia.Client.Main.SegmentPanelControls
{
	public partial class SegmentHeaterInformationPane : DomainHeatTraceUserControl
	{
		public SegmentHeaterInformationPane()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Subscribing happens at form load rather than in the constructor, and the first Rebind
		/// fills the bindings.
		/// </summary>
		protected override void ParentForm_Load(object sender, EventArgs e)
		{
			base.ParentForm_Load(sender, e);

			ModelContext.SegmentChanged += new EventHandler<EntityChangedEventArgs>(this.ProjectContext_SegmentChanged);
			ModelContext.ActiveSegmentPropertyChanged += new PropertyChangedEventHandler(this.ProjectContext_SegmentPropertyChanged);
			ModelContext.ActiveCircuitPropertyChanged += new PropertyChangedEventHandler(this.ProjectContext_CircuitPropertyChanged);
			ModelContext.ActiveConnectionPropertyChanged += new PropertyChangedEventHandler(this.ProjectContext_ConnectionPropertyChanged);

			this.Rebind();
		}

		#region ProjectModel Event Handlers
		private void ProjectContext_SegmentChanged(object sender, EntityChangedEventArgs e)
		{
			this.Rebind();
		}

		private void ProjectContext_SegmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A name that parses to no Segment member gives null and is ignored, so only the two
			// listed members cause a rebind.
			Segment.PropertyMembers? named = EnumHelper.TryParseEnum<Segment.PropertyMembers>(e.PropertyName);

			if (named != null)
			{
				switch (named.GetValueOrDefault())
				{
					case Segment.PropertyMembers.Cable:
					case Segment.PropertyMembers.ForceSameCableAsPreviousSegment:

						this.Rebind();

						break;
				}
			}
		}

		private void ProjectContext_CircuitPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Circuit.PropertyMembers? named = EnumHelper.TryParseEnum<Circuit.PropertyMembers>(e.PropertyName);

			if (named != null)
			{
				switch (named.GetValueOrDefault())
				{
					case Circuit.PropertyMembers.CableFamily:
					case Circuit.PropertyMembers.CableCollection:

						this.Rebind();

						break;
				}
			}
		}

		private void ProjectContext_ConnectionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Connection.PropertyMembers? named = EnumHelper.TryParseEnum<Connection.PropertyMembers>(e.PropertyName);

			if (named != null)
			{
				switch (named.GetValueOrDefault())
				{
					case Connection.PropertyMembers.MIQCableFamilySelected:
					case Connection.PropertyMembers.CableFamilyUserSelected:
					case Connection.PropertyMembers.CableFamily:

						this.Rebind();

						break;
				}
			}
		}
		#endregion

		#region DomainReadOnlyUserControl Member Functions
		/// <summary>
		/// Every rebind first refreshes the unit source, then branches on whether a segment is
		/// active.
		/// </summary>
		protected override void Rebind()
		{
			m_bindUnit.DataSource = ModelContext.ProjectDataStore.Project.Unit;

			if (ModelContext.Segment != null)
			{
				m_bindSegment.DataSource = ModelContext.Segment;
				// This list becomes the rows of m_lueHeater, which shows each cable's
				// CatalogNumber and binds the chosen item to Segment.Cable.
				m_bindCable.DataSource = SegmentProperties.Default.GetDataSourceList<Cable>(ModelContext.Segment, new List<Cable>());
				this.Enabled = true;
				// The explanatory label appears only when the segment must reuse the previous
				// segment's cable.
				m_lblCableSelectionDisabledMessage.ContentVisible = ModelContext.Segment.ForceSameCableAsPreviousSegment;
				m_lcgHeater.Enabled = ModelContext.Segment.CanUserSelectCable;
				this.SetMIQTagNumberVisibility();
			}
			else
			{
				// Assigning the types, not null, leaves the binding sources with the Segment and
				// Cable property schema, so the designer bindings still resolve while nothing is
				// shown.
				m_bindSegment.DataSource = typeof(Segment);
				m_bindCable.DataSource = typeof(Cable);
				this.Enabled = false;
				m_lblCableSelectionDisabledMessage.ContentVisible = false;
			}
		}

		private void SetMIQTagNumberVisibility()
		{
			// The tag row is visible only when both flags are true. ModelContext.Connection is
			// read without a null check, so a connection must exist whenever a segment does.
			if (ModelContext.Connection.IsCableFamilyUserSelected && ModelContext.Connection.IsMIQCableFamilySelected)
			{
				m_lciMIQTagNumber.SetVisibility(true);
			}
			else
			{
				m_lciMIQTagNumber.SetVisibility(false);
			}
		}
		#endregion

		#region Dispose Component
		protected override void Dispose(bool disposing)
		{
			// The container owns the four binding sources the designer created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
