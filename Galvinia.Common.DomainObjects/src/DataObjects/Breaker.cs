/*
 * Represents one breaker in a panel and links it to the design circuits, design heater sets and
 * external load circuits it feeds. A breaker can be built from a BreakerModel by copying plain
 * values, or from an import object, where link records are rebuilt against the given project's
 * objects. The Panel property keeps both sides in step by moving the breaker between panels'
 * Breakers lists. The simple properties raise changing and changed notifications only when the
 * value actually differs. The three link lists are reported as children for the base class's
 * flattened walk.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    [DebuggerDisplay("BreakerNumber = {BreakerNumber}, PanelName = {PanelName}")]
    public class Breaker : DataObjectsPropertyEvents<Breaker>, IKeyEntity<System.Guid>, IPanelBreakerEntity
    {
        #region Constructors
        /// <summary>
        /// Writes backing fields directly, so no change notifications are raised. Panel stays null
        /// and only the panel ID is kept, which PanelID falls back to.
        /// </summary>
        public Breaker(BreakerModel other)
        {
            _BreakerID = other.BreakerID;
            _BreakerNumber = other.BreakerNumber;
            BreakerPhaseTypeID = other.BreakerPhaseTypeID;
            _ControlPoint = other.ControlPoint;
            _panelID = other.PanelID;
            SpaceNumber = other.SpaceNumber;
        }

        public Breaker()
        {
        }

        /// <summary>
        /// Notifications stay off while the object is filled and are turned back on at the end.
        /// Assigning Panel also adds this breaker to that panel's Breakers list.
        /// </summary>
        public Breaker(ImportExportObjects.Models.Breaker breaker, Panel panel, Project project)
        {
            PropertyChangeEventsEnabled = false;
            BreakerID = breaker.BreakerID;
            ControlPoint = breaker.ControlPoint;
            BreakerNumber = breaker.BreakerNumber;
            BreakerPhaseTypeID = breaker.BreakerPhaseTypeID;
            SpaceNumber = breaker.SpaceNumber;
            Panel = panel;

            // Gather the list of valid design circuits
            var designCircuits = project.Circuits.Select(c => c.DesignCircuit).Where(dc => dc != null);

            // Gather the list of valid design heater sets as well
            var designHeaterSets = project.Circuits.SelectMany(c => c.Connections).Select(cxn => cxn.DesignConnection).Where(dc => dc != null).SelectMany(cxn => cxn.DesignHeaterSets);

            // Gather the list of valid external load circuits
            var externalLoads = project.ExternalLoadCircuits;

            // The lookup sequences above are deferred LINQ queries, so each FirstOrDefault walks
            // the project's circuits again. A link whose ID has no match in the project keeps a
            // null target rather than failing. Each built design circuit link has this breaker
            // assigned through its Breaker property.
            breaker.DesignCircuitBreakers_BreakerID.Select(dcb => new DesignCircuitBreaker
            {
                BreakerID = breaker.BreakerID,
                DesignCircuitBreakerID = dcb.DesignCircuitBreakerID,
                DesignCircuitID = dcb.DesignCircuitID,
                DesignCircuit = designCircuits.FirstOrDefault(dc => dc.ID == dcb.DesignCircuitID)
            }).ToList().ForEach(dcb => { dcb.Breaker = this; });

            // Heater set links are found by ID among the design connections of every circuit,
            // skipping connections with no design.
            DesignHeaterSetBreakers.AddRange(breaker.DesignHeaterSetBreakers_BreakerID.Select(dcb => new DesignHeaterSetBreaker
            {
                BreakerID = breaker.BreakerID,
                Breaker = this,
                DesignHeaterSetBreakerID = dcb.DesignHeaterSetBreakerID,
                DesignHeaterSetID = dcb.DesignHeaterSetID,
                DesignHeaterSet = designHeaterSets.FirstOrDefault(dc => dc.ID == dcb.DesignHeaterSetID)
            }));

            // External load links are looked up directly in the project's ExternalLoadCircuits.
            ExternalLoadCircuitBreakers.AddRange(breaker.ExternalLoadCircuitBreakers_BreakerID.Select(elcb => new ExternalLoadCircuitBreaker
            {
                BreakerID = breaker.BreakerID,
                Breaker = this,
                ExternalLoadCircuitBreakerID = elcb.ExternalLoadCircuitBreakerID,
                ExternalLoadCircuitID = elcb.ExternalLoadCircuitID,
                ExternalLoadCircuit = externalLoads.FirstOrDefault(elc => elc.ID == elcb.ExternalLoadCircuitID)
            }));
            PropertyChangeEventsEnabled = true;
        }


        #endregion
        #region PropertyMembers
        /// <summary>
        /// Values run 0 to 7 in order: BreakerID is 0, Panel is 3, and the explicit ID = 4 and Size
        /// = 5 continue that sequence, so BreakerType is 6 and Rating is 7.
        /// </summary>
        public enum PropertyMembers
        {
            BreakerID,
            BreakerNumber,
            ControlPoint,
            Panel,
            ID = 4,
            Size = 5,
            BreakerType,
            Rating
        }
        #endregion
        #region Properties
        /// <summary>
        /// Uses the attached panel's ID when there is one, and otherwise the ID kept by the model
        /// constructor. A breaker built without either gives an empty Guid.
        /// </summary>
        public System.Guid PanelID
        {
            get { return Panel?.PanelID??_panelID; }
        }

        /// <summary>
        /// Requires Panel to be set; there is no fallback here.
        /// </summary>
        public string PanelName
        {
            get
            {
                return Panel.PanelName;
            }
        }

        /// <summary>
        /// Checks design circuit links, then heater set links, then external load links, and
        /// returns the first one present. SingleOrDefault throws if any one list holds more than
        /// one link. The cast on the last operand gives the ?? chain a common interface type.
        /// </summary>
        public IElectricalCircuitBreakerEntity ElectricalCircuitBreaker {
            get
            {
                return DesignCircuitBreakers.SingleOrDefault() 
                    ?? DesignHeaterSetBreakers.SingleOrDefault()
                    ?? (IElectricalCircuitBreakerEntity)ExternalLoadCircuitBreakers.SingleOrDefault()
                    ;
            }
        }

        /// <summary>
        /// Ownership is decided only by comparing Windows security identifiers with the panel
        /// owner's user. Panel, its owner and that owner's user must all be non-null.
        /// </summary>
        public bool IsOwnedByUser(User user)
        {
            return this.Panel.PanelOwner.User.WindowsUserSecurityIdentifier == user.WindowsUserSecurityIdentifier;
        }

        /// <summary>
        /// Each of the three link lists is emptied in place when it has entries. The list objects
        /// themselves are kept.
        /// </summary>
        public void UnlinkCircuitBreaker()
        {
            var designCircuitBreakers = DesignCircuitBreakers;
            if( designCircuitBreakers.Any())
            {
                designCircuitBreakers.ToList();
                DesignCircuitBreakers.Clear();
            }
            var designHeaterSetBreakers = DesignHeaterSetBreakers;
            if (designHeaterSetBreakers.Any())
            {
                designHeaterSetBreakers.ToList();
                DesignHeaterSetBreakers.Clear();
            }
            var externalLoadCircuitBreakers = ExternalLoadCircuitBreakers;
            if(externalLoadCircuitBreakers.Any())
            {
                externalLoadCircuitBreakers.ToList();
                ExternalLoadCircuitBreakers.Clear();
            }
        }

        public System.Guid BreakerID
        {
            get { return _BreakerID; }
            // Raises notifications only on a real change, so setting the same Guid is a no-op.
            set
            {
                if (_BreakerID != value)
                {
                    _ = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _BreakerID = value;
                    SendPropertyChanged("BreakerID");
                    _ = PropertyChangeEventsEnabled;
                }
            }
        }
        public string BreakerNumber
        {
            get { return _BreakerNumber; }
            // Uses string equality, so assigning an equal string raises no notifications.
            set
            {
                if (_BreakerNumber != value)
                {
                    _ = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _BreakerNumber = value;
                    SendPropertyChanged("BreakerNumber");
                    _ = PropertyChangeEventsEnabled;
                }
            }
        }
        public string ControlPoint
        {
            get { return _ControlPoint; }
            set
            {
                if (_ControlPoint != value)
                {
                    _ = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    _ControlPoint = value;
                    SendPropertyChanged("ControlPoint");
                    _ = PropertyChangeEventsEnabled;
                }
            }
        }        
        /// <summary>
        /// Marked as a child collection. The same lists are returned by
        /// GetFlattenedListOfChildDomainObjects.
        /// </summary>
        [Galvinia.Common.DomainObjects.Attributes.Child]
        public System.Collections.Generic.List<DesignCircuitBreaker> DesignCircuitBreakers { get { return _DesignCircuitBreakers; } set { _DesignCircuitBreakers = value; } }
        [Galvinia.Common.DomainObjects.Attributes.Child]
        public System.Collections.Generic.List<DesignHeaterSetBreaker> DesignHeaterSetBreakers { get { return _DesignHeaterSetBreakers; } set { _DesignHeaterSetBreakers = value; } }
        [Galvinia.Common.DomainObjects.Attributes.Child]
        public System.Collections.Generic.List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers { get { return _ExternalLoadCircuitBreakers; } set { _ExternalLoadCircuitBreakers = value; } }
        public System.Nullable<int> BreakerPhaseTypeID { get; set; }
        /// <summary>
        /// Marked as the parent link. The setter below keeps this reference and the panel's
        /// Breakers list in agreement.
        /// </summary>
        [Galvinia.Common.DomainObjects.Attributes.Parent]
        public Panel Panel
        {
            get
            {
                return _Panel;

            }
            set
            {
                // The field is cleared before the old panel's list drops this breaker, so the back
                // reference is already gone during that removal. For example, moving from panel A
                // to panel B removes the breaker from A.Breakers and then adds it to B.Breakers,
                // all between one changing notification and one changed notification.
                var currentValue = _Panel;
                if (currentValue != value)
                {
                    _ = PropertyChangeEventsEnabled;
                    SendPropertyChanging();
                    if (currentValue != null)
                    {
                        _Panel = null;
                        currentValue.Breakers.Remove(this);
                    }
                    _Panel = value;
                    if (value != null)
                    {
                        value.Breakers.Add(this);                       
                    }
                    SendPropertyChanged("Panel");
                    _ = PropertyChangeEventsEnabled;
                }
            }
        }

        public System.Nullable<int> SpaceNumber { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Returns null for a null model instead of throwing.
        /// </summary>
        public static Breaker CreateFromModel(BreakerModel other)
        {
            if (other != null)
                return new Breaker(other);
            return null;
        }

        /// <summary>
        /// Child order is design circuit links, then heater set links, then external load links.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            var result = new List<IDataObjectsPropertyEvents>();
            result.AddRange(DesignCircuitBreakers);
            result.AddRange(DesignHeaterSetBreakers);
            result.AddRange(ExternalLoadCircuitBreakers);
            return result;
        }        
        #endregion

        #region IKeyEntity<System.Guid>
        /// <summary>
        /// Key for IKeyEntity; it is the same value as BreakerID.
        /// </summary>
        public System.Guid ID
        {
            get { return BreakerID; }
        }
        #endregion

        #region IPanelBreakerEntity

        /// <summary>
        /// Unlike PanelID, this reads the panel directly and needs Panel to be set.
        /// </summary>
        public System.Guid ParentID
        {
            get { return Panel.ID; }
        }

        /// <summary>
        /// Setting Name goes through the BreakerNumber setter, so it raises BreakerNumber
        /// notifications.
        /// </summary>
        public string Name
        {
            get { return BreakerNumber; }
            set { BreakerNumber = value; }
        }

        public PanelOwner PanelOwner
        {
            get { return Panel.PanelOwner; }
        }

        #endregion
        #region Privates
        /// <summary>
        /// Set only by the BreakerModel constructor. It is read by PanelID when no Panel object is
        /// attached.
        /// </summary>
        System.Guid _panelID;
        System.Guid _BreakerID;
        string _BreakerNumber;
        string _ControlPoint;
        Panel _Panel;
        /// <summary>
        /// The link lists start empty, so the Any checks and AddRange calls never meet a null list
        /// unless a setter assigns one.
        /// </summary>
        System.Collections.Generic.List<DesignCircuitBreaker> _DesignCircuitBreakers = new System.Collections.Generic.List<DesignCircuitBreaker>();
        System.Collections.Generic.List<DesignHeaterSetBreaker> _DesignHeaterSetBreakers = new System.Collections.Generic.List<DesignHeaterSetBreaker>();
        System.Collections.Generic.List<ExternalLoadCircuitBreaker> _ExternalLoadCircuitBreakers = new System.Collections.Generic.List<ExternalLoadCircuitBreaker>();

        /// <summary>
        /// Assigns the panel field without touching either panel's Breakers list and without
        /// raising notifications, unlike the Panel setter.
        /// </summary>
        internal void SetPanel(Panel panel)
        {
            this._Panel = panel;
        }
        #endregion
    }
}
