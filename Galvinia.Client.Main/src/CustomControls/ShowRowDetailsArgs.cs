using System;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Event arguments for show row details
    /// </summary>
    public class ShowRowDetailsArgs : EventArgs
    {
        /// <summary>
        /// Settable only through the constructor; may hold any row object, including null.
        /// </summary>
        public object RowObject { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShowRowDetailsArgs"/> class.
        /// </summary>
        /// <param name="rowObject">The row object.</param>
        public ShowRowDetailsArgs( object rowObject )
        {
            RowObject = rowObject;
        }
    }
}
