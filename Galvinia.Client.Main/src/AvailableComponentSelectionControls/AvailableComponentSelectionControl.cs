/*
 * Drives a two-list picker for one component field type. The left list shows catalog parts that
 * can still be chosen, and the right list shows the project's chosen entries in ordinal order.
 * Rebind is the single refresh path. It first calls LoadControls, which reads the chosen entries
 * from the project configuration and builds the full candidate list for the field type. It then
 * removes parts already chosen and parts not compatible with a cable family of the current
 * parallel or series kind. The button handlers change AvailableComponents or their Ordinal values
 * in the project configuration and then call Rebind, so both lists are always rebuilt from the
 * project rather than edited in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.AvailableComponentSelectionControls
{
    public partial class AvailableComponentSelectionControl : Galvinia.Client.Main.CustomControls.DomainHeatTraceUserControl, Galvinia.Client.Main.CustomControls.IValidatedEditor
    {
        /// <summary>
        /// Backing value for IsControlAvailable; it starts true.
        /// </summary>
        private bool m_bIsControlAvailable = true;
        /// <summary>
        /// Backing values for IsAvailable and for the IsOwnerActive setter. Both start false.
        /// </summary>
        private bool m_bIsAvailable;
        private bool m_bIsOwnerActive;

        public AvailableComponentSelectionControl()
        {
            this.InitializeComponent();
        }

        #region Public Properties
        /// <summary>
        /// Passed to ConnectionComponentProperties.ProjectComponentDataSource only when
        /// ComponentFieldType falls into the default branch of LoadControls.
        /// </summary>
        [Category("Connection Component")]
        [Description("The component type this component catalog part control will manage.")]
        [DefaultValue(e_ComponentType.Undefined)]
        public e_ComponentType ComponentType { get; set; }

        /// <summary>
        /// Chooses which candidate source LoadControls builds. Its integer value is compared
        /// directly with ComponentField.ComponentFieldID, so the enum values must match those IDs.
        /// </summary>
        [Category("Connection Component")]
        [Description("The component type this catalog part control will manage.")]
        [DefaultValue(e_ComponentFieldType.Undefined)]
        public e_ComponentFieldType ComponentFieldType { get; set; }

        /// <summary>
        /// Must be set before any rebind or button click, because every path reads
        /// Project.ProjectConfiguration.
        /// </summary>
        public Project Project { get; set; }

        /// <summary>
        /// The filtered left-hand list. Rebind overwrites it on every refresh, so values assigned
        /// from outside do not survive.
        /// </summary>
        public IEnumerable<SelectableCatalogPart> AvailableDataSource { get; set; }

        /// <summary>
        /// The unfiltered candidate list for the field type, which LoadControls rebuilds on each
        /// refresh.
        /// </summary>
        public IEnumerable<SelectableCatalogPart> StaticDataSource { get; set; }

        /// <summary>
        /// The project's chosen entries for IsParallel and ComponentFieldType, read fresh by
        /// LoadControls.
        /// </summary>
        public IEnumerable<AvailableComponent> SelectedDataSource { get; set; }

        /// <summary>
        /// Selects the parallel or series cable families in the compatibility filter and is stamped
        /// on each entry created by Add.
        /// </summary>
        public bool IsParallel { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Public entry point for callers to refresh both lists after setting Project,
        /// ComponentFieldType and IsParallel.
        /// </summary>
        public void RebindComponent()
        {
            this.Rebind();
        }
        #endregion

        #region Methods
        protected override void Rebind()
        {
            // Must run first, because it sets SelectedDataSource and StaticDataSource, which the
            // filters below read.
            this.LoadControls();

            // Binds the group box caption to the field's DisplayName.
            ComponentField componentFieldType = this.ComponentFieldType.GetEntity();
            this.m_bindComponentFieldType.DataSource = componentFieldType;

            // This is a lazy query that keeps only parts whose SelectableCatalogPartID is not
            // already chosen. It is enumerated by the ToList calls below.
            this.AvailableDataSource = this.StaticDataSource.Where(comp => !this.SelectedDataSource.Any(def => def.SelectableCatalogPart.SelectableCatalogPartID == comp.SelectableCatalogPartID));

            // Select only catalog parts compatible with the parallel or series cable families
            List<CatalogPartCableFamilyCompatibility> compatibilities = this.ReferenceDataStore.CableFamilies.SelectMany(cf => cf.CatalogPartCableFamilyCompatibilities).ToList();
            // An approved part is one that has a compatibility row for at least one family whose
            // IsParallel matches this control.
            List<CableFamily> compatibleCableFamilies = this.ReferenceDataStore.CableFamilies.Where(cf => cf.IsParallel == this.IsParallel).ToList();
            List<int> compatibleCableIDs = compatibleCableFamilies.Select(c => c.ID).ToList();
            // Distinct here uses the compatibility type's equality. Duplicate part IDs are removed
            // in the next step anyway.
            List<CatalogPartCableFamilyCompatibility> clampChoices = compatibilities.Where(cpcfc => compatibleCableIDs.Contains(cpcfc.CableFamilyID)).Distinct().ToList();
            List<int> approvedCatalogPartIDs = clampChoices.Select(cmp => cmp.CatalogPartID).Distinct().ToList();

            // Add all catalog parts 
            List<SelectableCatalogPart> allowedCatalogParts = this.AvailableDataSource.Where(scp => scp.CatalogPartID.HasValue).Where(scp => approvedCatalogPartIDs.Contains(scp.CatalogPartID.Value)).ToList();
            // Add all static parts
            allowedCatalogParts.AddRange(this.AvailableDataSource.Where(scp => !scp.CatalogPartID.HasValue).Where(scp => (scp.CatalogPart != null && approvedCatalogPartIDs.Contains(scp.CatalogPart.CatalogPartID)) || scp.CatalogPart == null).ToList());
            this.AvailableDataSource = allowedCatalogParts;

            // Rebinds with a materialised copy, replacing the unfiltered list that LoadControls
            // bound a moment earlier.
            this.m_bindComponentCatalogPart.DataSource = this.AvailableDataSource.ToList();

            // Clamp and Splice allow a single chosen entry: Add is enabled at zero and disabled at
            // one. For any other count the button keeps its previous state.
            if (this.ComponentFieldType == e_ComponentFieldType.Clamp || this.ComponentFieldType == e_ComponentFieldType.Splice)
            {
                if (this.SelectedDataSource.Count() == 0)
                {
                    this.sb_Add.Enabled = true;
                }

                if (this.SelectedDataSource.Count() == 1)
                {
                    this.sb_Add.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Maps a catalog part to its default selectable part for this field type. It can return
        /// null, and the default branch of LoadControls drops those results.
        /// </summary>
        private SelectableCatalogPart SelectableCatalogPartByCatalogPart(CatalogPart catalogPart)
        {
            ComponentField componentField = this.ComponentFieldType.GetEntity();
            return catalogPart.DefaultSelectableCatalogPart(this.ReferenceDataStore, componentField);
        }

        /// <summary>
        /// Sets SelectedDataSource, binds the right-hand list, fills StaticDataSource according to
        /// the field type, and binds the left-hand list unfiltered.
        /// </summary>
        private void LoadControls()
        {
            this.SelectedDataSource = this.Project.ProjectConfiguration.GetAvailableComponents(this.IsParallel, this.ComponentFieldType);
            this.m_bindAvailableComponents.DataSource = this.SelectedDataSource.ToList();

            // Controller, Sensor, Clamp, EndSeal and Splice each use a dedicated source. Any other
            // value builds the list from the project's connection components.
            switch (this.ComponentFieldType)
            {
                case e_ComponentFieldType.Controller:
                    RebindCatalogPartLocalControlBinding();
                    break;
                case e_ComponentFieldType.Sensor:
                    this.RebindSensor();
                    break;
                case e_ComponentFieldType.Clamp:
                    this.RebindAll();
                    break;
                case e_ComponentFieldType.EndSeal:
                    this.RebindAll();
                    break;
                case e_ComponentFieldType.Splice:
                    this.RebindAll();
                    break;
                default:
                    // Converts each project connection component's catalog part into its default
                    // selectable part and discards the parts that have none.
                    List<SelectableCatalogPart> catalogPartsWithValidations = ConnectionComponentProperties.ProjectComponentDataSource(this.ReferenceDataStore, this.Project, this.ComponentType)
                        .Select(ccp => this.SelectableCatalogPartByCatalogPart(ccp.CatalogPart))
                        .Where(ds => ds != null)
                        .ToList();

                    // Appends the project's custom selectable parts whose field ID matches this
                    // field type.
                    catalogPartsWithValidations.AddRange(this.Project.ProjectConfiguration.SelectableCatalogParts.Where(scp => scp.ComponentField.ComponentFieldID == (int)this.ComponentFieldType));
                    this.StaticDataSource = catalogPartsWithValidations;
                    break;
            }
            // Resets the available list to every candidate. Rebind narrows it straight afterwards.
            this.AvailableDataSource = this.StaticDataSource;
            this.m_bindComponentCatalogPart.DataSource = this.AvailableDataSource.ToList();

        }

        /// <summary>
        /// Combines reference-data default parts with project custom parts, keeping only those
        /// whose ComponentFieldID equals this field type. The defaults come first.
        /// </summary>
        private void RebindAll()
        {
            List<SelectableCatalogPart> componentCatalogParts = new List<SelectableCatalogPart>();
            componentCatalogParts.AddRange(this.ReferenceDataStore.DefaultSelectableCatalogParts.Where(dscp => dscp.ComponentField.ComponentFieldID == (int)this.ComponentFieldType));
            componentCatalogParts.AddRange(this.Project.ProjectConfiguration.SelectableCatalogParts.Where(scp => scp.ComponentField.ComponentFieldID == (int)this.ComponentFieldType));
            this.StaticDataSource = componentCatalogParts;
        }
        /// <summary>
        /// Builds the Controller candidates. It takes the BasicHigh and BasicLow local-control
        /// defaults, then adds project custom parts that either have no CatalogPart or share a
        /// CatalogPartID with one of those defaults.
        /// </summary>
        private void RebindCatalogPartLocalControlBinding()
        {

            IEnumerable<SelectableCatalogPart> basicHigh = ConnectionComponentProperties.ProjectLocalControlDataSource(
                this.ReferenceDataStore,
                this.Project,
                this.ReferenceDataStore.DefaultSelectableCatalogParts,
                ((int)e_CatalogPartControlType.BasicHigh).ToEnum<e_CatalogPartControlType>());

            IEnumerable<SelectableCatalogPart> basicLow = ConnectionComponentProperties.ProjectLocalControlDataSource(
                this.ReferenceDataStore,
                this.Project,
                this.ReferenceDataStore.DefaultSelectableCatalogParts,
                ((int)e_CatalogPartControlType.BasicLow).ToEnum<e_CatalogPartControlType>());

            // Union removes duplicates as judged by the SelectableCatalogPart type's equality, so
            // a part in both lists appears once.
            IEnumerable<SelectableCatalogPart> basicLocalControls = basicHigh.Union(basicLow);

            IEnumerable<SelectableCatalogPart> customLocalControls = this.Project.ProjectConfiguration.SelectableCatalogParts.Where(scp => scp.CatalogPart == null || basicLocalControls.Select(vs => vs.CatalogPartID).Contains(scp.CatalogPart.ID));

            // Stored as a lazy union, so it is evaluated each time Rebind enumerates it.
            this.StaticDataSource = basicLocalControls.Union(customLocalControls);
        }

        /// <summary>
        /// The sensor candidates come entirely from
        /// ConnectionComponentProperties.ProjectSensorDataSource.
        /// </summary>
        private void RebindSensor()
        {
            this.StaticDataSource = ConnectionComponentProperties.ProjectSensorDataSource(this.ReferenceDataStore, this.Project);
        }

        private void sb_Add_Click(object sender, EventArgs e)
        {
            // Move selected available component catalog parts to the selected list
            for (int i = 0; i < this.lst_SelectableCatalogPartAvailable.SelectedItems.Count; i++)
            {
                // Every new entry gets a fresh ComponentField carrying this control's type name
                // and ID.
                SelectableCatalogPart catalogPartLocalControl = this.lst_SelectableCatalogPartAvailable.SelectedItems[i] as SelectableCatalogPart;

                // Insert component field type
                ComponentField componentField = new ComponentField();
                componentField.ComponentFieldType = this.ComponentFieldType.ToString();
                componentField.ComponentFieldID = (int)this.ComponentFieldType;

                // Ordinal is the count of existing entries at that moment. For example, with
                // ordinals 0 and 1 already present, the first part added gets 2.
                int ordinal = this.Project.ProjectConfiguration.GetAvailableComponents(this.IsParallel, this.ComponentFieldType).Count();

                // Add to the project configuration
                AvailableComponent component = new AvailableComponent
                {
                    SelectableCatalogPartID = catalogPartLocalControl.SelectableCatalogPartID,
                    IsParallel = this.IsParallel,
                    ComponentField = componentField,
                    SelectableCatalogPart = catalogPartLocalControl,
                    AvailableComponentID = Guid.NewGuid(),
                    Ordinal = ordinal
                };

                // Items are only appended to the project here. The lists update through the Rebind
                // call below.
                this.Project.ProjectConfiguration.AvailableComponents.Add(component);
            }

            // Now rebind both data sources
            this.Rebind();
        }

        /// <summary>
        /// Removes the selected entries from the project configuration and then closes the gaps in
        /// Ordinal.
        /// </summary>
        private void sb_Remove_Click(object sender, EventArgs e)
        {

            // Move selected available component catalog parts to the available list
            for (int i = 0; i < this.lst_CatalogPartSelected.SelectedItems.Count; i++)
            {
                AvailableComponent component = this.lst_CatalogPartSelected.SelectedItems[i] as AvailableComponent;

                this.Project.ProjectConfiguration.AvailableComponents.Remove(component);
            }

            // Renumber the remaining entries so their ordinals run 0..n-1 again.
            List<AvailableComponent> remaining = this.Project.ProjectConfiguration.GetAvailableComponents(this.IsParallel, this.ComponentFieldType).OrderBy(ac => ac.Ordinal).ToList();
            // For example, removing ordinal 1 from 0,1,2,3 leaves 0,2,3, which this loop renumbers
            // to 0,1,2.
            for (int j = 0; j < remaining.Count; j++)
            {
                remaining[j].Ordinal = j;
            }

            // Now rebind both data sources
            this.Rebind();
        }

        /// <summary>
        /// Swaps the selected entry with the one above it by adjusting the two Ordinal values. This
        /// relies on each entry's list index equalling its Ordinal.
        /// </summary>
        private void sb_MoveSelectedUp_Click(object sender, EventArgs e)
        {
            // The first row, or no selection (index -1), cannot move up.
            if (this.lst_CatalogPartSelected.SelectedIndex - 1 >= 0)
            {
                AvailableComponent toMoveUp = this.lst_CatalogPartSelected.SelectedItem as AvailableComponent;
                foreach (AvailableComponent toMoveDown in this.Project.ProjectConfiguration.GetAvailableComponents(this.IsParallel, this.ComponentFieldType))
                {
                    // With row 2 selected, the entry at ordinal 1 becomes 2 and the selected entry
                    // becomes 1.
                    if (toMoveDown.Ordinal == this.lst_CatalogPartSelected.SelectedIndex - 1)
                    {
                        toMoveDown.Ordinal = toMoveDown.Ordinal + 1;
                        break;
                    }
                }

                toMoveUp.Ordinal = toMoveUp.Ordinal - 1;

                // Moves the selection with the item before Rebind reloads the lists.
                this.lst_CatalogPartSelected.SelectedIndex = this.lst_CatalogPartSelected.SelectedIndex - 1;
                this.Rebind();
            }
        }

        /// <summary>
        /// Mirror of the move-up handler, swapping the selected entry with the one below it.
        /// </summary>
        private void sb_MoveSelectedDown_Click(object sender, EventArgs e)
        {
            // Requires a selection that is not the last row.
            if (this.lst_CatalogPartSelected.SelectedIndex >= 0 && this.lst_CatalogPartSelected.SelectedIndex + 1 < this.lst_CatalogPartSelected.ItemCount)
            {
                AvailableComponent toMoveDown = this.lst_CatalogPartSelected.SelectedItem as AvailableComponent;
                foreach (AvailableComponent toMoveUp in this.Project.ProjectConfiguration.GetAvailableComponents(this.IsParallel, this.ComponentFieldType))
                {
                    // With row 1 selected, the entry at ordinal 2 becomes 1 and the selected entry
                    // becomes 2.
                    if (toMoveUp.Ordinal == this.lst_CatalogPartSelected.SelectedIndex + 1)
                    {
                        toMoveUp.Ordinal = toMoveUp.Ordinal - 1;
                        break;
                    }
                }
                toMoveDown.Ordinal = toMoveDown.Ordinal + 1;

                this.lst_CatalogPartSelected.SelectedIndex = this.lst_CatalogPartSelected.SelectedIndex + 1;
                this.Rebind();
            }
        }

        /// <summary>
        /// Keeps the control itself enabled and sets only the SimpleButtons inside the group box to
        /// the flag. The two lists are not changed here.
        /// </summary>
        private void UpdateChildrenEnabled(bool areEnabled)
        {
            this.Enabled = true;
            this.gbComponentCatalogPart.Controls.OfType<SimpleButton>().ForEach(btn => btn.Enabled = areEnabled);
        }
        #endregion

        #region IValidatedEditor
        /// <summary>
        /// Exposes the control itself to the validation framework as its editor.
        /// </summary>
        [Browsable(false)]
        public Control Editor => this;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Validator<ICompuTraceEntity> Validator { get; set; }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<ValidationResult> CustomValidator { get; set; }
        /// <summary>
        /// When set, stores the value, lets the base class recompute its enabled state, and then
        /// enables or disables the Add, Remove and move buttons.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAvailable
        {
            get
            {
                return this.m_bIsAvailable;
            }
            set
            {
                this.m_bIsAvailable = value;

                this.UpdateEnabled();

                this.UpdateChildrenEnabled(value);
            }
        }
        /// <summary>
        /// When set, stores the value and defers to UpdateEnabled. The buttons are left as they
        /// are.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsControlAvailable
        {
            get
            {
                return this.m_bIsControlAvailable;
            }
            set
            {
                this.m_bIsControlAvailable = value;

                this.UpdateEnabled();
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOwnerActive
        {
            // Computed on every read by comparing the project owner's username with the current
            // user's using exact string equality, so Project and ProjectContext must both be set.
            get => this.Project.ProjectOwner.User.Username == this.ProjectContext.CurrentUser.Username;
            set
            {
                this.m_bIsOwnerActive = value;

                this.UpdateEnabled();
            }
        }

        #endregion
    }
}
