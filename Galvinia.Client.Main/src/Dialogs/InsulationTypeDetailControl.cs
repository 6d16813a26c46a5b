using System;
using System.ComponentModel;
using System.Windows.Forms;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
    /// <summary>
    /// The insulation type's own fields (name, description, temperature limits, standard
    /// dimensions); the k-value and dimension grids are on InsulationTypeDetailForm, which loads
    /// the standard metric dimensions when this panel raises LoadStandardMetricDimensions.
    /// </summary>
    public class InsulationTypeDetailControl : ObjectDetailControl
    {
        private readonly BindingSource m_bindInsulationType = new BindingSource();
        private readonly TableLayoutPanel m_layout = new TableLayoutPanel();
        private readonly TextBox m_txtName = new TextBox();
        private readonly TextBox m_txtDescription = new TextBox();
        private readonly NumericUpDown m_numMaxTemp = new NumericUpDown();
        private readonly CheckBox m_chkUseStandardDimensions = new CheckBox();
        private readonly CheckBox m_chkPromoted = new CheckBox();
        private readonly Button m_btnLoadStandardMetricDimensions = new Button();
        private InsulationType m_InsulationType;

        public InsulationTypeDetailControl()
        {
            m_bindInsulationType.DataSource = typeof(InsulationType);
            m_numMaxTemp.Minimum = -300;
            m_numMaxTemp.Maximum = 2000;
            m_chkUseStandardDimensions.Text = "Use standard dimensions";
            m_chkPromoted.Text = "Promoted";
            m_btnLoadStandardMetricDimensions.Text = "Load standard metric dimensions";
            m_btnLoadStandardMetricDimensions.AutoSize = true;

            m_txtName.DataBindings.Add("Text", m_bindInsulationType, "InsulationTypeName", true, DataSourceUpdateMode.OnPropertyChanged);
            m_txtDescription.DataBindings.Add("Text", m_bindInsulationType, "Description", true, DataSourceUpdateMode.OnPropertyChanged);
            m_numMaxTemp.DataBindings.Add("Value", m_bindInsulationType, "MaxTemp", true, DataSourceUpdateMode.OnPropertyChanged);
            m_chkUseStandardDimensions.DataBindings.Add("Checked", m_bindInsulationType, "UseStandardDimensions", true, DataSourceUpdateMode.OnPropertyChanged);
            m_chkPromoted.DataBindings.Add("Checked", m_bindInsulationType, "Promoted", true, DataSourceUpdateMode.OnPropertyChanged);
            m_btnLoadStandardMetricDimensions.Click += (s, e) => LoadStandardMetricDimensions?.Invoke(this, EventArgs.Empty);

            m_layout.Dock = DockStyle.Fill;
            m_layout.ColumnCount = 2;
            m_layout.AutoSize = true;
            AddRow("Name", m_txtName);
            AddRow("Description", m_txtDescription);
            AddRow("Maximum temperature", m_numMaxTemp);
            AddRow(string.Empty, m_chkUseStandardDimensions);
            AddRow(string.Empty, m_chkPromoted);
            AddRow(string.Empty, m_btnLoadStandardMetricDimensions);
            Controls.Add(m_layout);
        }

        /// <summary>
        /// Asks the form to fill the dimension grid with the standard metric insulation dimensions.
        /// </summary>
        public event EventHandler LoadStandardMetricDimensions;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public InsulationType InsulationType
        {
            get { return m_InsulationType; }
            set
            {
                m_InsulationType = value;
                m_bindInsulationType.DataSource = value == null ? (object)typeof(InsulationType) : value;
            }
        }

        protected override IUserDefinableEntity DetailObject
        {
            get { return InsulationType; }
            set { InsulationType = (InsulationType)value; }
        }

        public override bool ReadOnly
        {
            get { return m_txtName.ReadOnly; }
            set
            {
                m_txtName.ReadOnly = value;
                m_txtDescription.ReadOnly = value;
                m_numMaxTemp.ReadOnly = value;
                m_chkUseStandardDimensions.Enabled = !value;
                m_chkPromoted.Enabled = !value;
                m_btnLoadStandardMetricDimensions.Enabled = !value;
            }
        }

        private void AddRow(string caption, Control editor)
        {
            editor.Dock = DockStyle.Fill;
            m_layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            m_layout.Controls.Add(editor);
        }
    }
}
