/*
 * Represents a circumferential fixing tape choice built from its reference model, with change
 * notifications on its ID, display name and ProgramSelect flag. CreateFromModel and the model
 * constructor copy into backing fields, so loading raises no events. The name getter treats the
 * stored name as a resource key and returns the ExternalMessages text when one exists, or the
 * stored text when none does. Projects using the tape sit in a list whose attach and detach
 * helpers set or clear each project's back reference.
 */
using System.Collections.Generic;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class CircumferentialFixingTape : DataObjectsPropertyEvents<CircumferentialFixingTape>, DomainObjects.Interfaces.IKeyEntity<int>
    {
        public static CircumferentialFixingTape CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.CircumferentialFixingTapeModel other)
        {
            if (other != null)
                return new CircumferentialFixingTape(other);

            return null;
        }

        private int _CircumferentialFixingTapeID;
        private string _CircumferentialFixingTapeName;
        private bool _ProgramSelect;

        /// <summary>
        /// Starts empty; the model constructor does not fill it.
        /// </summary>
        private List<Galvinia.Common.DomainObjects.DataObjects.Project> _Projects_CircumferentialFixingTapeID = new List<Galvinia.Common.DomainObjects.DataObjects.Project>();

        public CircumferentialFixingTape()
        {
        }

        /// <summary>
        /// Assigns backing fields directly, so loading raises no change events; a null model throws
        /// NullReferenceException.
        /// </summary>
        public CircumferentialFixingTape(Galvinia.Common.DomainObjects.DataModels.Reference.CircumferentialFixingTapeModel other)
        {
            this._CircumferentialFixingTapeID = other.CircumferentialFixingTapeID;
            this._CircumferentialFixingTapeName = other.CircumferentialFixingTapeName;
            this._ProgramSelect = other.ProgramSelect;
        }

        public int CircumferentialFixingTapeID
        {
            get
            {
                return this._CircumferentialFixingTapeID;
            }
            set
            {
                if ((this._CircumferentialFixingTapeID != value))
                {
                    this.SendPropertyChanging();

                    this._CircumferentialFixingTapeID = value;

                    this.SendPropertyChanged(PropertyMembers.CircumferentialFixingTapeID.ToString());
                }
            }
        }

        public string CircumferentialFixingTapeName
        {
            get
            {
                // ResourceManager.GetString throws ArgumentNullException for a null name, so null
                // is returned before the lookup.
                if (_CircumferentialFixingTapeName == null)
                    return _CircumferentialFixingTapeName;

                // A stored key that has an entry in ExternalMessages returns the text for the
                // current UI culture; a key with no entry gets null from GetString and falls back
                // to the stored string.
                return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_CircumferentialFixingTapeName) ?? _CircumferentialFixingTapeName;
            }
            set
            {
                // Compares against the raw stored key, not the localized text the getter returns,
                // so writing back a value read from the getter can count as a change and replace
                // the key.
                if ((this._CircumferentialFixingTapeName != value))
                {
                    this.SendPropertyChanging();

                    this._CircumferentialFixingTapeName = value;

                    this.SendPropertyChanged(PropertyMembers.CircumferentialFixingTapeName.ToString());
                }
            }
        }

        public bool ProgramSelect
        {
            get
            {
                return this._ProgramSelect;
            }
            set
            {
                if ((this._ProgramSelect != value))
                {
                    this.SendPropertyChanging();

                    this._ProgramSelect = value;

                    this.SendPropertyChanged(PropertyMembers.ProgramSelect.ToString());
                }
            }
        }

        public List<Galvinia.Common.DomainObjects.DataObjects.Project> Projects_CircumferentialFixingTapeID
        {
            get
            {
                return this._Projects_CircumferentialFixingTapeID;
            }
            // Replaces the list wholesale without notification and accepts null.
            set
            {
                this._Projects_CircumferentialFixingTapeID = value;
            }
        }
        /// <summary>
        /// Raises changing on the tape before pointing the project at it; detach clears that
        /// reference the same way.
        /// </summary>
        private void attach_Projects_CircumferentialFixingTapeID(Galvinia.Common.DomainObjects.DataObjects.Project entity)
        {
            this.SendPropertyChanging();
            entity.CircumferentialFixingTape = this;
        }
        private void detach_Projects_CircumferentialFixingTapeID(Galvinia.Common.DomainObjects.DataObjects.Project entity)
        {
            this.SendPropertyChanging();
            entity.CircumferentialFixingTape = null;
        }
        /// <summary>
        /// IKeyEntity&lt;int&gt; key, the same value as CircumferentialFixingTapeID.
        /// </summary>
        public int ID
        {
            get { return this.CircumferentialFixingTapeID; }
        }

        public enum PropertyMembers
        {
            CircumferentialFixingTapeID
            , CircumferentialFixingTapeName
            , ProgramSelect
        }
    }
}
