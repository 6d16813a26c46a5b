namespace Galvinia.Common.DomainObjects.DataObjects
{
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
	using System;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using Galvinia.Common.DomainObjects.Attributes;
	using System.Linq;
	using Galvinia.Common.DomainObjects.Interfaces;
	using Galvinia.Common.DomainObjects.DataModels.Reference;

	/// <summary>
	/// Ownership and revision record for one process fluid, linking it to a user.
	/// </summary>
	public class ProcessFluidOwner : DataObjectsPropertyEvents<ProcessFluidOwner>, IOwner
	{
		#region Creation call from models.

		/// <summary>
		/// Create a new data object from the specified data model.
		/// </summary>
		/// <param name="other">A reference to the data model whose members are used to create new data object.</param>
		/// <returns>Instance of new data object created of type `ProcessFluidOwner`.</returns>
		public static ProcessFluidOwner CreateFromModel(ProcessFluidOwnerModel other)
		{
			// A null model yields null rather than an empty object.
			if (other != null)
				return new ProcessFluidOwner(other);
			return null;
		}

		#endregion Creation call from models.

		/// <summary>
		/// Create data object of type `ProcessFluidOwner` and populate it from the specified data model.
		/// </summary>
		/// <param name="other">A reference to the data model whose members are used to create new data object.</param>
		public ProcessFluidOwner(ProcessFluidOwnerModel other)
		{
			// Fields are assigned directly, so loading raises no notifications. The saved IDs
			// apply only until the navigation properties are attached.
			_ClientRevision = other.ClientRevision;
			_processFluidID = other.ProcessFluidID;
			_ServerRevision = other.ServerRevision;
			_ServerRevisionDate = other.ServerRevisionDate;
			_userID = other.UserID;
		}

		#region This is the new way for Linq to SQL or Entity Framework to access a foreign key. No need for a join table.

		/// <summary>
		/// A reference to the process fluid assigned to this `ProcessFluidOwner`.
		/// </summary>
		/// <remarks>
		/// The value is assigned when this object is created via the model object that is constructed during reading from the database.
		/// </remarks>
		private Guid _processFluidID;

		/// <summary>
		/// Property to retrieve a reference to the process fluid assigned to this `ProcessFluidOwner`.
		/// </summary>
		public Guid ProcessFluidID
		{
			// Prefers the attached fluid's key, falling back to the loaded key.
			get { return ProcessFluid?.ProcessFluidID ?? _processFluidID; }
		}

		/// <summary>
		/// A reference to the user assigned to this `ProcessFluidOwner`.
		/// </summary>
		/// <remarks>
		/// The value is assigned when this object is created via the model object that is constructed during reading from the database.
		/// </remarks>
		private Guid _userID;

		/// <summary>
		/// Property to retrieve a reference to the user assigned to this `ProcessFluidOwner`.
		/// </summary>
		public Guid UserID
		{
			// Prefers the attached user's key, falling back to the loaded key.
			get { return User?.UserID ?? _userID; }
		}

		/// <summary>
		/// Sets the process fluid navigation property that holds a reference to the user that will be assigned to this `ProcessFluidOwner`.
		/// </summary>
		/// <param name="processFluid">A reference to the <see cref="ProcessFluid"/> data object that will be the parent of this `ProcessFluidOwner` object.</param>
		internal void SetProcessFluid(ProcessFluid processFluid)
		{
			this._ProcessFluid = processFluid;
		}

		/// <summary>
		/// Sets the user navigation property that holds a reference to the user that will be assigned to this `ProcessFluidOwner`.
		/// </summary>
		/// <param name="user">A reference to the <see cref="User"/> data object.</param>
		internal void SetUser(User user)
		{
			this._User = user;
		}

		#endregion This is the new way for Linq to SQL or Entity Framework to access a foreign key. No need for a join table.

        #region Data Members



        /// <summary>
		/// Holds the member of this data object 'ServerRevision'.
		/// </summary>
		private Guid? _ServerRevision;

		/// <summary>
		/// Gets or sets the member of this data object 'ServerRevision'.
		/// </summary>
		public Guid? ServerRevision
		{
			get{ return _ServerRevision;}
			set{
                
                if (this._ServerRevision != value)
                {
					SendPropertyChanging();
					this._ServerRevision = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'ServerRevisionDate'.
        /// </summary>
        private DateTime? _ServerRevisionDate;

        /// <summary>
        /// Gets or sets the member of this data object 'ServerRevisionDate'.
        /// </summary>
        public DateTime? ServerRevisionDate
        {
			get{ return _ServerRevisionDate;}
			set{
                
                if (this._ServerRevisionDate != value)
                {
					SendPropertyChanging();
					this._ServerRevisionDate = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'HashValue'.
        /// </summary>
        private Link<Binary> _HashValue;

		/// <summary>
		/// Gets or sets the member of this data object 'HashValue'.
		/// </summary>
		public Binary HashValue
		{
			// The Link wrapper defers the value; reading it loads the value when needed.
			get { return _HashValue.Value; }
			set
			{
                if (_HashValue.Value != value)
                {
                    SendPropertyChanging();
					_HashValue.Value = value;
					SendPropertyChanged();
                }
			}
		}

        /// <summary>
        /// Holds the member of this data object 'ClientRevision'.
        /// </summary>
        private Guid? _ClientRevision;

        /// <summary>
        /// Gets or sets the member of this data object 'ClientRevision'.
        /// </summary>
        public Guid? ClientRevision
        {
			get{ return _ClientRevision;}
			set{
                
                if (this._ClientRevision != value)
                {
                    SendPropertyChanging();
                    this._ClientRevision = value;
					SendPropertyChanged();
                }
            }
        }


        #endregion Data Members

        /// <summary>
        /// Holds the member of this data object 'User'.
        /// </summary>
        private User _User;

		/// <summary>
		/// Gets or sets the member of this data object 'User'.
		/// </summary>
		public User User
		{
			get{ return _User;}
			set{
                
                if (this._User != value)
                {
                    SendPropertyChanging();
                    this._User = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'ProcessFluid'.
        /// </summary>
        private ProcessFluid _ProcessFluid;

        /// <summary>
        /// Gets or sets the member of this data object 'ProcessFluid'.
        /// </summary>
        [Parent()]
        public ProcessFluid ProcessFluid
        {
			get{ return _ProcessFluid;}
			set{
                
                // Sets only this side of the relationship. The fluid's ProcessFluidOwner is left
                // as is.
                if (this._ProcessFluid != value)
                {
                    SendPropertyChanging();
                    this._ProcessFluid = value;
					SendPropertyChanged();
                }
            }
        }

		#region Generics Interface implementation

		#region Core

		#region from MergeTool View

		public ProcessFluidOwner() { }

        public ProcessFluidOwner(ImportExportObjects.Models.EntityOwner owner, ProcessFluid processFluid)
        {
            // The owner fields are imported first. Then both directions of the fluid relationship
            // are linked, and processFluid must not be null.
            ImportOwner(owner);
            ProcessFluid = processFluid;
            ProcessFluid.ProcessFluidOwner = this;
        }

        public void ImportOwner(ImportExportObjects.Models.EntityOwner owner)
        {
            // A new User object is built from the imported owner data on every call, replacing any
            // attached user.
            User = new User(owner);
            ClientRevision = owner.ClientRevision;
            ServerRevision = owner.ServerRevision;
            ServerRevisionDate = owner.ServerRevisionDate;
        }

        #endregion from MergeTool View

        /// <summary>
        /// Property that represents the primary key identifier for this data object.
        /// </summary>
        public Guid ID
        {
            // Falls back to the loaded fluid key when no fluid is attached. The owner has no key of its own.
            get { return ProcessFluid?.ID ?? _processFluidID; }
        }

		/// <summary>
		/// Holds a reference to the user that owns or has created this data object instance.
		/// </summary>
		public IOwnedEntity OwnedEntity {
			get { return ProcessFluid; }
		}

		#endregion Core

		#endregion Generics Interface implementation

		public enum PropertyMembers
		{
			ServerRevision,
			ServerRevisionDate,
			HashValue,
			ClientRevision,
			User,
		}
	}
}
