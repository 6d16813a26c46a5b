/*
 * Base class for change-tracked domain objects. Property setters call SendPropertyChanging and
 * then SendPropertyChanged; the second call sets the self-dirty flag even while events are
 * switched off. MarkOld and the event switches act on one object, or with cascade on every object
 * that FlattenObjectGraph reaches. That walk asks each object for its children through the
 * internal IDomainObjectGraphNode interface. IsDirty runs the same walk to look at the objects
 * below.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;

    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

    /// <summary>
    /// Base of every domain object: change notification, new/dirty state and the walk over the
    /// object graph (children come from GetFlattenedListOfChildDomainObjects).
    /// </summary>
    public abstract class DataObjectsPropertyEvents<T> : Galvinia.Common.ObjectMapping.DomainKeyEntity, IDataObjectsPropertyEvents, IDomainObjectGraphNode, ICompuTraceEntity, INotifyPropertyChanging, INotifyPropertyChanged
        where T : DataObjectsPropertyEvents<T>
    {
        /// <summary>
        /// Shared by every PropertyChanging call, so handlers are never told which property is
        /// about to change.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Keys the graph walk. It is unique per instance, so two objects that hold the same
        /// database ID are both visited.
        /// </summary>
        private readonly Guid _instanceID = Guid.NewGuid();
        /// <summary>
        /// Starts true. Only SetOld, reached through MarkOld, and the IsNew setter change it.
        /// </summary>
        private bool _isNew = true;
        private bool _isSelfDirty;
        private IValidationResult _lastValidationResult;

        public Guid InstanceID { get { return _instanceID; } }

        /// <summary>
        /// Suppresses only the events. SendPropertyChanged still sets the self-dirty flag while
        /// this is false.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; } = true;

        public IValidationResult LastValidationResult
        {
            get { return _lastValidationResult; }
            set
            {
                // Compares by reference, so assigning the same result object again raises no
                // LastValidationResultChanged.
                if (!ReferenceEquals(_lastValidationResult, value))
                {
                    _lastValidationResult = value;
                    LastValidationResultChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public override bool IsNew { get { return _isNew; } set { _isNew = value; } }

        public override bool IsSelfDirty { get { return _isSelfDirty; } set { _isSelfDirty = value; } }

        /// <summary>
        /// True when this object changed, or any object below it is new or changed.
        /// </summary>
        public override bool IsDirty
        {
            // The walk includes this object, which is excluded by reference so that its own IsNew
            // does not count. A new object with no edits and clean, old children therefore reads
            // false. Every read walks the whole graph below the object.
            get { return _isSelfDirty || FlattenObjectGraph().Values.Any(o => !ReferenceEquals(o, this) && (o.IsNew || o.IsSelfDirty)); }
            // Assignments are ignored; the value always comes from the flags.
            set { }
        }

        /// <summary>
        /// Clears only this object's flag. IsNew and the children are untouched, so IsDirty can
        /// still be true afterwards.
        /// </summary>
        public void MarkClean()
        {
            _isSelfDirty = false;
        }

        public void MarkOld(bool cascade = false)
        {
            // Clears both IsNew and the self-dirty flag. Objects that do not implement
            // IDomainObjectGraphNode are skipped by the cast.
            ForSelfOrGraph(cascade, o => (o as IDomainObjectGraphNode)?.SetOld());
        }

        public void DisablePropertyChangedEvents(bool cascade = false)
        {
            ForSelfOrGraph(cascade, o => o.PropertyChangeEventsEnabled = false);
        }

        public void EnablePropertyChangedEvents(bool cascade = false)
        {
            ForSelfOrGraph(cascade, o => o.PropertyChangeEventsEnabled = true);
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler LastValidationResultChanged;

        public void SendPropertyChanging()
        {
            // Changing never touches dirty state; only SendPropertyChanged does.
            if (PropertyChangeEventsEnabled)
            {
                PropertyChanging?.Invoke(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called without a name from a property setter, the setter's property is named.
        /// </summary>
        public void SendPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Set before the event is raised, so handlers already see IsSelfDirty as true.
            _isSelfDirty = true;
            if (PropertyChangeEventsEnabled)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public void SendPropertyChanged(Enum ePropertyMember)
        {
            // Uses the enum member's name as the property name. For example,
            // PropertyMembers.SwitchRatingAmperage raises PropertyChanged for
            // "SwitchRatingAmperage".
            SendPropertyChanged(ePropertyMember.ToString());
        }

        /// <summary>
        /// Drops every PropertyChanged subscriber, so a deleted object holds no references.
        /// </summary>
        protected void PropertyChangedReset()
        {
            // Only PropertyChanged subscribers are dropped; PropertyChanging and
            // LastValidationResultChanged handlers stay attached.
            PropertyChanged = null;
        }

        /// <summary>
        /// Depth-first walk with an explicit stack, so a deep graph does not deepen the call stack.
        /// The action runs once on each object, this one first. Passing in an existing dictionary
        /// shares its visited set, so objects already in it are neither visited nor acted on again.
        /// </summary>
        public Dictionary<Guid, IDataObjectsPropertyEvents> FlattenObjectGraph(Action<IDataObjectsPropertyEvents> action = null, Dictionary<Guid, IDataObjectsPropertyEvents> objectGraph = null)
        {
            objectGraph = objectGraph ?? new Dictionary<Guid, IDataObjectsPropertyEvents>();
            var pending = new Stack<IDataObjectsPropertyEvents>();
            pending.Push(this);
            while (pending.Count > 0)
            {
                var o = pending.Pop();
                // The dictionary doubles as the visited set. A parent that lists a child which
                // lists the parent back is therefore visited only once.
                if (o == null || objectGraph.ContainsKey(o.InstanceID))
                {
                    continue;
                }
                objectGraph.Add(o.InstanceID, o);
                action?.Invoke(o);
                var children = (o as IDomainObjectGraphNode)?.GetChildren();
                if (children != null)
                {
                    foreach (var child in children)
                    {
                        // Children are popped in reverse order. For example, children [a, b] push
                        // a and then b, so b is visited before a.
                        pending.Push(child);
                    }
                }
            }
            return objectGraph;
        }

        /// <summary>
        /// The objects directly below this one in the graph (nulls are skipped).
        /// </summary>
        protected virtual IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // Leaf objects keep this empty default; types that own other domain objects override
            // it.
            return Enumerable.Empty<IDataObjectsPropertyEvents>();
        }

        /// <summary>
        /// The explicit implementations keep GetChildren and SetOld off the public members of every
        /// domain object.
        /// </summary>
        IEnumerable<IDataObjectsPropertyEvents> IDomainObjectGraphNode.GetChildren()
        {
            return GetFlattenedListOfChildDomainObjects();
        }

        void IDomainObjectGraphNode.SetOld()
        {
            _isNew = false;
            _isSelfDirty = false;
        }

        /// <summary>
        /// With cascade false only this object is touched; with cascade true the action also runs
        /// on every object below it.
        /// </summary>
        private void ForSelfOrGraph(bool cascade, Action<IDataObjectsPropertyEvents> action)
        {
            if (cascade)
            {
                FlattenObjectGraph(action);
            }
            else
            {
                action(this);
            }
        }
    }

    /// <summary>
    /// Lets the graph walk reach the children of a domain object of any type.
    /// </summary>
    internal interface IDomainObjectGraphNode
    {
        IEnumerable<IDataObjectsPropertyEvents> GetChildren();

        void SetOld();
    }
}
