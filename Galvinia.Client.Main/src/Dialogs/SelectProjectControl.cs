/*
 * Shows one project's name, number and last-modified time as a clickable tile that can be
 * highlighted as selected. The protected constructor builds the layout, records the colours and
 * routes child clicks to this control. The public constructor then binds the given project to the
 * labels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Common.DomainObjects.DataObjects;
using DevExpress.XtraEditors;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class SelectProjectControl : XtraUserControl
    {
        /// <summary>
        /// Throws if no project was bound, as happens when an instance is made only through the
        /// protected constructor.
        /// </summary>
        public Guid ProjectID { get { return BoundProject.ProjectID; } }

        protected Project BoundProject { get; set; }

        /// <summary>
        /// Both colours are static and shared by every tile; each construction overwrites them.
        /// </summary>
        protected static Color OriginalBackColor { get; set; }
        protected static Color SelectedBackColor { get; set; }

        private bool _IsSelected;
        public virtual bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                m_tlpProjectInfo.BackColor = _IsSelected ? SelectedBackColor : OriginalBackColor;
            }
        }

        protected SelectProjectControl()
        {
            InitializeComponent();

            SelectedBackColor = Color.LightBlue;
            OriginalBackColor = m_tlpProjectInfo.BackColor;

            RecursivelyInitializeEventHandlers(this);
        }

        public SelectProjectControl(Project project) : this()
        {
            BoundProject = project;

            m_bindProject.DataSource = BoundProject;
        }

        private void RecursivelyInitializeEventHandlers(Control control)
        {
            foreach (var chldControl in control.Controls.OfType<Control>())
            {
                RecursivelyInitializeEventHandlers(chldControl);
                // Raises this control's own click events, so a click on any label anywhere in the
                // tile reaches subscribers of the tile; only children present at construction are
                // wired.
                chldControl.MouseClick += (sender, e) => OnMouseClick(e);
                chldControl.MouseDoubleClick += (sender , e) => OnMouseDoubleClick(e);
            }
        }
    }
}
