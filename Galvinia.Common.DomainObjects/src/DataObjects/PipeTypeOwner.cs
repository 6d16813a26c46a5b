/*
 * Holds the revision, hash and user record for one PipeType and links back to it, so the two
 * objects point at each other. It can be built from a data model, which gives only keys, with the
 * User and PipeType objects left null. It can also be built from an import record, or by the
 * default constructor, which PipeType.NewOwner uses. PipeTypeID, UserID and ID prefer the linked
 * objects and fall back to the stored keys.
 */
using System;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class PipeTypeOwner : DataObjectsPropertyEvents<PipeTypeOwner>, IKeyEntity<Guid>, IOwner
    {
        public enum PropertyMembers
        {
            ServerRevision,
            ServerRevisionDate,
            HashValue,
            ClientRevision,
            User
        }

        #region General Functions
        /// <summary> 
        /// Creates an instance of class PipeTypeOwner by converting an instance of a datamodel object
        /// </summary>
        /// <param name="other"> An instance of a data model object </param>
        /// <returns> An instance of the converted domain object </returns>
        public new static PipeTypeOwner CreateFromModel(PipeTypeOwnerModel other)
        {
            // A null model gives null instead of reaching the constructor.
            return other == null ? null : new PipeTypeOwner(other);
        }
        #endregion General Functions

        #region Private Members
        /// <summary>
        /// Stored keys that are used only while the matching linked object is null.
        /// </summary>
        private Guid _pipeTypeID;
        private Guid _userID;
        private Guid? _ServerRevision;
        private DateTime? _ServerRevisionDate;
        /// <summary>
        /// System.Data.Linq deferred-load wrapper; HashValue reads and writes its Value. The model
        /// constructor leaves it at its default.
        /// </summary>
        private Link<Binary> _HashValue;
        private Guid? _ClientRevision;
        private User _User;
        private PipeType _PipeType;
        #endregion Private Members

        /// <summary> 
        /// Creates an instance of the DomainObject from a data model object
        /// </summary>
        /// <param name="other"> An instance of the generated data model object </param>
        public PipeTypeOwner(PipeTypeOwnerModel other)
        {
            // Writes fields directly, so no change events fire; User, PipeType and the hash are
            // not loaded here.
            _ClientRevision = other.ClientRevision;
            _pipeTypeID = other.PipeTypeID;
            _ServerRevision = other.ServerRevision;
            _ServerRevisionDate = other.ServerRevisionDate;
            _userID = other.UserID;
        }

        /// <summary>
        /// Example: with PipeType linked, its PipeTypeID is used; when unlinked, the key copied
        /// from the model is used.
        /// </summary>
        public Guid PipeTypeID => PipeType?.PipeTypeID ?? _pipeTypeID;

        public Guid UserID => User?.UserID ?? _userID;

        /// <summary>
        /// Links the pipe type silently; the PipeType setter raises change events instead.
        /// </summary>
        internal void SetPipeType(PipeType pipeType)
        {
            _PipeType = pipeType;
        }

        internal void SetUser(User user)
        {
            _User = user;
        }

        #region Public Properties
        public Guid? ServerRevision { get { return _ServerRevision; } set { if (_ServerRevision != value) { SendPropertyChanging(); _ServerRevision = value; SendPropertyChanged(nameof(ServerRevision)); } } }

        public DateTime? ServerRevisionDate { get { return _ServerRevisionDate; } set { if (_ServerRevisionDate != value) { SendPropertyChanging(); _ServerRevisionDate = value; SendPropertyChanged(nameof(ServerRevisionDate)); } } }

        public Binary HashValue { get { return _HashValue.Value; } set { if (_HashValue.Value != value) { SendPropertyChanging(); _HashValue.Value = value; SendPropertyChanged(nameof(HashValue)); } } }

        public Guid? ClientRevision { get { return _ClientRevision; } set { if (_ClientRevision != value) { SendPropertyChanging(); _ClientRevision = value; SendPropertyChanged(nameof(ClientRevision)); } } }

        public User User { get { return _User; } set { if (_User != value) { SendPropertyChanging(); _User = value; SendPropertyChanged(nameof(User)); } } }

        public PipeType PipeType { get { return _PipeType; } set { if (_PipeType != value) { SendPropertyChanging(); _PipeType = value; SendPropertyChanged(nameof(PipeType)); } } }
        #endregion Public Properties

        #region Default Constructors
        public PipeTypeOwner()
        {
        }
        #endregion Default Constructors

        #region ImportExport
        public PipeTypeOwner(ImportExportObjects.Models.EntityOwner owner, PipeType pipeType)
        {
            // Owner fields are imported before linking. Then both sides are linked, and the pipe
            // type's setter raises its own change events.
            ImportOwner(owner);
            PipeType = pipeType;
            PipeType.PipeTypeOwner = this;
        }

        public void ImportOwner(ImportExportObjects.Models.EntityOwner owner)
        {
            // Builds a new User from the import record rather than finding an existing one, so
            // each call makes a separate User instance.
            User = new User(owner);
            ClientRevision = owner.ClientRevision;
            ServerRevision = owner.ServerRevision;
            ServerRevisionDate = owner.ServerRevisionDate;
        }
        #endregion ImportExport

        /// <summary>
        /// Falls back to the loaded ID when no PipeType is linked, like PipeTypeID.
        /// </summary>
        public Guid ID => PipeType?.ID ?? _pipeTypeID;

        /// <summary>
        /// Gives the linked PipeType, or null when none is linked.
        /// </summary>
        public IOwnedEntity OwnedEntity => PipeType;
    }
}
