/*
 * Walks the Windows Forms control hierarchy. Upward, it tests for or lists a control's ancestors.
 * Downward, it collects descendants of a type or sets the read-only flag on every editor beneath a
 * control. The downward walks recurse through each child's own Controls collection, so there is no
 * depth limit.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace System.Windows.Forms
{
    public static class ControlExtensions
    {
        public static bool ContainsAncestor(this Control control, Control ancestor)
        {
            // Recurses up the Parent chain and stops with false once it passes the top-level
            // control, whose Parent is null.
            return control != null && (control.Parent == ancestor || ContainsAncestor(control.Parent, ancestor));
        }

        public static IEnumerable<Control> GetAncestors(this Control control)
        {
            Control ancestor = control.Parent;

            while (ancestor != null)
            {
                yield return ancestor;
                ancestor = ancestor.Parent;
            }
        }

        public static IEnumerable<T> GetChildrenOfType<T>(this Control.ControlCollection controls)
        {
            foreach (object child in controls)
            {
                // A matching child is yielded before its own descendants, and the search also
                // continues into children that do not match.
                if (typeof(T).IsAssignableFrom(child.GetType()))
                {
                    yield return (T)child;
                }

                if (((Control)child).HasChildren)
                {
                    foreach (T grandChild in GetChildrenOfType<T>(((Control)child).Controls))
                    {
                        yield return grandChild;
                    }
                }
            }
        }

        /// <summary>
        /// The control itself is included, and controls that are not editors are still descended
        /// into.
        /// </summary>
        public static void SetChildControlsReadOnlyProperty(this Control control, bool isReadOnly)
        {
            if(control is BaseEdit)
            {
                ((BaseEdit)control).Properties.ReadOnly = isReadOnly;
            }

            foreach(object child in control.Controls)
            {
                SetChildControlsReadOnlyProperty((Control)child, isReadOnly);
            }
        }
    }
}
