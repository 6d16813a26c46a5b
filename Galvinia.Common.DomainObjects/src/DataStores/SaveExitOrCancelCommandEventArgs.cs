/*
 * Bundles three callbacks (save, exit, cancel) for an event handler to invoke as needed. The
 * public setters allow replacing them later, and none is checked for null.
 */
using System;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public class SaveExitOrCancelCommandEventArgs : EventArgs
    {
        public SaveExitOrCancelCommandEventArgs(Action saveCommand, Action exitCommand, Action cancelCommand)
        {
            SaveCommand = saveCommand;
            ExitCommand = exitCommand;
            CancelCommand = cancelCommand;
        }

        public Action SaveCommand { get; set; }
        public Action ExitCommand { get; set; }
        public Action CancelCommand { get; set; }
    }
}
