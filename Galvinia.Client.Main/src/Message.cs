using System.Windows.Forms;

namespace Galvinia.Client.Main
{
    /// <summary>
    /// A dialog message of the Messages catalogue: text, caption and kind; Show() displays it and
    /// returns the answer. The kind chooses the buttons the callers test for: Question Yes/No,
    /// Confirmation OK/Cancel, Choice Yes/No/Cancel, Retry Retry/Cancel, the others OK.
    /// </summary>
    public class Message
    {
        public string Text { get; set; }

        public string Caption { get; set; }

        public MessageType MessageType { get; set; }

        public DialogResult Show()
        {
            MessageBoxButtons buttons;
            MessageBoxIcon icon;
            switch (MessageType)
            {
                case MessageType.Question:
                    buttons = MessageBoxButtons.YesNo;
                    icon = MessageBoxIcon.Question;
                    break;
                case MessageType.Confirmation:
                    buttons = MessageBoxButtons.OKCancel;
                    icon = MessageBoxIcon.Question;
                    break;
                case MessageType.Choice:
                    buttons = MessageBoxButtons.YesNoCancel;
                    icon = MessageBoxIcon.Question;
                    break;
                case MessageType.Retry:
                    buttons = MessageBoxButtons.RetryCancel;
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Warning:
                    buttons = MessageBoxButtons.OK;
                    icon = MessageBoxIcon.Warning;
                    break;
                case MessageType.Error:
                    buttons = MessageBoxButtons.OK;
                    icon = MessageBoxIcon.Error;
                    break;
                default:
                    buttons = MessageBoxButtons.OK;
                    icon = MessageBoxIcon.Information;
                    break;
            }

            return MessageBox.Show(Text, Caption, buttons, icon);
        }
    }
}
