// Stand-in for the DevExpress WinForms suite: how its initializing containers hand their binding context on.
// .NET's Binding waits for a data source that is initializing (ISupportInitializeNotification: a BindingSource
// between BeginInit and EndInit) before it looks its member up; Mono's looks it up as soon as its control has a
// binding context, while Mono's BindingSource keeps an empty list until EndInit, so a nested member
// ("WeatherBarrier.Emissivity") is not found. A container between its BeginInit and EndInit shows its controls no
// binding context; at EndInit it hands it on once the data sources of its controls' bindings are initialized.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    static class InitializingBindings
    {
        internal static void HandOn(Control container, Action handOn)
        {
            var pending = new HashSet<ISupportInitializeNotification>(Sources(container).Where(s => !s.IsInitialized));
            if (pending.Count == 0) handOn();
            foreach (var source in pending.ToList())
            {
                EventHandler initialized = null;
                initialized = (o, e) =>
                {
                    source.Initialized -= initialized;
                    if (pending.Remove(source) && pending.Count == 0) handOn();
                };
                source.Initialized += initialized;
            }
        }

        /// <summary>.NET's BindingSource passes its current item's PropertyChanged on to the bindings (an ItemChanged
        /// list change); Mono's doesn't, so a value or availability the object changes itself stays as first shown. The
        /// container's bindings on a BindingSource read their values again when its current item reports a change.</summary>
        internal static void FollowItemChanges(Control container)
        {
            foreach (var source in Bindings(container).Select(b => b.DataSource).OfType<BindingSource>().Distinct())
            {
                INotifyPropertyChanged item = null;
                PropertyChangedEventHandler changed = (o, e) =>
                {
                    foreach (var binding in Bindings(container).Where(b => b.DataSource == source && b.IsBinding)) binding.ReadValue();
                };
                EventHandler current = (o, e) =>
                {
                    if (item != null) item.PropertyChanged -= changed;
                    item = source.Current as INotifyPropertyChanged;
                    if (item != null) item.PropertyChanged += changed;
                };
                source.CurrentItemChanged += current;
                current(source, EventArgs.Empty);
            }
        }

        static IEnumerable<Binding> Bindings(Control control) =>
            control.DataBindings.Cast<Binding>().Concat(control.Controls.Cast<Control>().SelectMany(Bindings));

        static IEnumerable<ISupportInitializeNotification> Sources(Control control) =>
            control.DataBindings.Cast<Binding>().Select(b => b.DataSource).OfType<ISupportInitializeNotification>()
                .Concat(control.Controls.Cast<Control>().SelectMany(Sources));
    }
}
