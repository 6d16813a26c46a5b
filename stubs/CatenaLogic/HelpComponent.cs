// Stand-in for CatenaLogic.Help.HelpComponent (CatenaLogic help library, not to be had):
// a component that answers F1 by opening the help file named in ResourceHelper.HelpDescription
// through System.Windows.Forms.Help.ShowHelp, for the form that is active.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CatenaLogic.Help
{
    public class HelpComponent : Component
    {
        /// <summary>What F1 opens: the topic found by the active form's caption, or the table of contents.</summary>
        public enum ProviderMode
        {
            Topic,
            TableOfContents
        }

        // The newest live component answers F1, so a dialog's component wins over its owner's.
        private static readonly List<HelpComponent> live = new List<HelpComponent>();
        private static F1Filter filter;

        public ProviderMode Mode { get; set; }

        public HelpComponent()
        {
            if (filter == null)
            {
                filter = new F1Filter();
                Application.AddMessageFilter(filter);
            }
            live.Add(this);
        }

        public HelpComponent(IContainer container) : this()
        {
            container.Add(this);
        }

        protected override void Dispose(bool disposing)
        {
            live.Remove(this);
            base.Dispose(disposing);
        }

        private void ShowHelp(Form form)
        {
            string path = ResourceHelper.HelpDescription.HelpFilePath;
            if (Mode == ProviderMode.TableOfContents || string.IsNullOrEmpty(form.Text))
                System.Windows.Forms.Help.ShowHelp(form, path, HelpNavigator.TableOfContents);
            else
                System.Windows.Forms.Help.ShowHelp(form, path, HelpNavigator.KeywordIndex, form.Text);
        }

        private sealed class F1Filter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100;

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN || (Keys)(int)m.WParam != Keys.F1 || live.Count == 0
                    || ResourceHelper.HelpDescription.HelpFile == null)
                    return false;
                Form form = Form.ActiveForm;
                if (form == null)
                    return false;
                live[live.Count - 1].ShowHelp(form);
                return true;
            }
        }
    }
}
