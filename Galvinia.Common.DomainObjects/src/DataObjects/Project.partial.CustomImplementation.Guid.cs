/*
 * Adapts Project to identity, ownership and validation interfaces. ID and Key both return
 * ProjectID, and Owner returns ProjectOwner. Name reads and writes ProjectName through its
 * notifying setter. LastValidationResult raises LastValidationResultChanged only when a different
 * reference is assigned.
 */
using System;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public partial class Project : IValidatableEntity
	{
		public Guid ID
		{
			get
			{
				return this.ProjectID;
			}
		}

		public IOwner Owner
		{
			get
			{
				return this.ProjectOwner;
			}
		}

		public Guid Key
		{
			get
			{
				return this.ProjectID;
			}
		}

		public string Name
		{
			get
			{
				return this.ProjectName;
			}
			set
			{
				this.ProjectName = value;
			}
		}

		/// <summary>
		/// Replaces any existing owner with a fresh ProjectOwner, assigned through the notifying
		/// setter, and returns that new owner.
		/// </summary>
		public IOwner NewOwner()
		{
			ProjectOwner projectOwner = new ProjectOwner();
			this.ProjectOwner = projectOwner;
			return projectOwner;
		}
		private IValidationResult _LastValidationResult;
		public IValidationResult LastValidationResult
		{
			get
			{
				return _LastValidationResult;
			}
			set
			{
				if (_LastValidationResult != value)
				{
					_LastValidationResult = value;
					LastValidationResultChanged.SafeInvoke(this);

				}
			}
		}

		[field: NonSerialized]
		public event EventHandler LastValidationResultChanged;
	}
}
