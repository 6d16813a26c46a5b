using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Entrance.Custom;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    /// <summary>
    /// Edits the project's catalogue-part extra requirements (ProjectConfiguration.CatalogPartExtraRequirements):
    /// a parent part needs Numerator/Denominator of a required part, rounded up or not. Both parts
    /// are chosen among the reference data's selectable catalogue parts.
    /// </summary>
    public class ProjectExtraRequirementsPane : DomainHeatTraceUserControl
    {
        private readonly DataGridView m_grid = new DataGridView();
        private BetterBindingList<ProjectCatalogPartExtraRequirement> m_requirements;

        public ProjectExtraRequirementsPane()
        {
            m_grid.Dock = DockStyle.Fill;
            m_grid.AutoGenerateColumns = false;
            m_grid.AllowUserToAddRows = true;
            m_grid.AllowUserToDeleteRows = true;
            m_grid.DataError += (s, e) => e.ThrowException = false;
            // A new row reaches the project once the user enters a value in it: Mono's grid adds a row on a click.
            m_grid.CellValueChanged += (s, e) =>
            {
                var requirements = Project?.ProjectConfiguration.CatalogPartExtraRequirements;
                if (requirements != null && e.RowIndex >= 0 && m_grid.Rows[e.RowIndex].DataBoundItem is ProjectCatalogPartExtraRequirement item && !requirements.Contains(item))
                    requirements.Add(item);
            };
            Controls.Add(m_grid);
        }

        public Project Project { get; set; }

        /// <summary>
        /// Set by the owner; the pane is also hosted on forms that are no CompuTraceForm (the new-project wizard).
        /// </summary>
        public new IReferenceDataStore ReferenceDataStore { get; set; }

        public void RebindComponent()
        {
            Rebind();
        }

        public void Clear()
        {
            m_grid.DataSource = null;
            m_requirements = null;
        }

        protected override void Rebind()
        {
            m_grid.DataSource = null;
            m_grid.Columns.Clear();
            if (Project == null || ReferenceDataStore == null)
            {
                m_requirements = null;
                return;
            }

            var parts = ReferenceDataStore.DefaultSelectableCatalogParts.ToList();
            m_grid.Columns.Add(CreatePartColumn("ParentCatalogPartID", "Parent part", parts));
            m_grid.Columns.Add(CreatePartColumn("RequiredCatalogPartID", "Required part", parts));
            m_grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Numerator", HeaderText = "Numerator" });
            m_grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Denominator", HeaderText = "Denominator" });
            m_grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "RoundUp", HeaderText = "Round up" });

            var configuration = Project.ProjectConfiguration;
            m_requirements = new BetterBindingList<ProjectCatalogPartExtraRequirement>(configuration.CatalogPartExtraRequirements.ToList());
            m_requirements.AddingNew += (s, e) => e.NewObject = new ProjectCatalogPartExtraRequirement
            {
                ProjectCatalogPartExtraRequirementID = Guid.NewGuid(),
                Numerator = 1,
                Denominator = 1
            };
            m_requirements.ListChanging += (s, e) =>
            {
                if (e.ListChangingType == ListChangingType.ItemDeleting)
                    configuration.CatalogPartExtraRequirements.Remove(e.Item);
            };
            m_grid.DataSource = m_requirements;
        }

        private DataGridViewComboBoxColumn CreatePartColumn(string propertyName, string header, List<SelectableCatalogPart> parts)
        {
            // A part's text is its field type, padded with tabs, then its name: the column and its list are as
            // wide as the longest text, so the names that tell the parts apart show.
            var width = parts.Max(p => TextRenderer.MeasureText(p.DisplayValue, m_grid.Font).Width) + SystemInformation.VerticalScrollBarWidth;
            return new DataGridViewComboBoxColumn
            {
                CellTemplate = new PartCell(),
                DataPropertyName = propertyName,
                HeaderText = header,
                DataSource = parts,
                ValueMember = "SelectableCatalogPartID",
                DisplayMember = "DisplayValue",
                Width = width,
                DropDownWidth = width
            };
        }

        /// <summary>
        /// Shows a part's text for its ID and takes the chosen part's ID from the text shown: Mono's combo-box cell
        /// would show the ID and convert the text with the ID's type converter instead of looking the item up.
        /// </summary>
        private sealed class PartCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                var part = (DataSource as IEnumerable<SelectableCatalogPart>)?.FirstOrDefault(p => Equals(p.SelectableCatalogPartID, value));
                return part != null ? part.DisplayValue : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                var part = (DataSource as IEnumerable<SelectableCatalogPart>)?.FirstOrDefault(p => p.DisplayValue == formattedValue as string);
                return part != null ? part.SelectableCatalogPartID : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }
    }
}
