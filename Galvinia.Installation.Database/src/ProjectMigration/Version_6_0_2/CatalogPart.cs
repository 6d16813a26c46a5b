/*
 * Maps one row of the dbo.CatalogPart table to an object that LINQ to SQL can load, track and
 * write back. Each scalar column is a property over a private field, and every setter runs the
 * same sequence: an equality test, a partial Changing hook, a PropertyChanging event, the field
 * write, a PropertyChanged event and a partial Changed hook. Related rows are reached through
 * EntitySet collections, whose attach and detach callbacks point each child back at this part, and
 * through EntityRef references, whose setters keep both sides and the foreign-key fields in
 * agreement. PropertyChangeEventsEnabled gates both events, and the constructor switches it on
 * before anything else runs.
 */
namespace Galvinia.Installation.Database.ProjectMigration.Version_6_0_2 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CatalogPart")]
	public partial class CatalogPart : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name is reused for every
		/// PropertyChanging event, so no allocation happens per change. A handler therefore learns
		/// only that this entity is about to change, never which property; the later
		/// PropertyChanged event is the one that carries a name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. LINQ to SQL writes it through the Storage mapping
		/// both when loading a row and after an insert, so on a new object it stays 0 until
		/// SubmitChanges inserts the row and reads the new identity back.
		/// </summary>
		private int _CatalogPartID;
		
		/// <summary>
		/// Foreign key to the CatalogPartType row. It is written either by the CatalogPartTypeID
		/// setter or directly by the CatalogPartType reference setter, which copies the key of
		/// whatever type object is assigned.
		/// </summary>
		private int _CatalogPartTypeID;
		
		/// <summary>
		/// The three text fields map to NOT NULL VarChar columns of 30, 20 and 100 characters.
		/// Their setters check neither length nor null, so those limits are left to the database
		/// when the row is written.
		/// </summary>
		private string _CatalogNumber;
		
		private string _PartNumber;
		
		private string _Description;
		
		/// <summary>
		/// Not-null bit flag; as a plain bool it starts false on a new object, so an untouched
		/// value is written as 0 rather than left NULL.
		/// </summary>
		private bool _HasCompatibilitySpecification;
		
		/// <summary>
		/// Temperatures come in Fahrenheit and Celsius pairs held in separate nullable ints.
		/// Nothing in this class converts one unit into the other or keeps a pair consistent, so a
		/// caller that sets MaxPipeExposureTempF to 150 must set MaxPipeExposureTempC itself. Null
		/// stands for a NULL column, not for zero.
		/// </summary>
		private System.Nullable<int> _MaxPipeExposureTempF;
		
		private System.Nullable<int> _MaxPipeExposureTempC;
		
		private System.Nullable<int> _MinInstallTempF;
		
		private System.Nullable<int> _MinInstallTempC;
		
		/// <summary>
		/// Ambient range bounds, a minimum and a maximum, each stored in both units as four
		/// independent nullable columns.
		/// </summary>
		private System.Nullable<int> _MinAmbientTempRangeF;
		
		private System.Nullable<int> _MinAmbientTempRangeC;
		
		private System.Nullable<int> _MaxAmbientTempRangeF;
		
		private System.Nullable<int> _MaxAmbientTempRangeC;
		
		/// <summary>
		/// Nullable bool with three states, true, false and null, matching a nullable Bit column;
		/// null is distinct from false here.
		/// </summary>
		private System.Nullable<bool> _AmbientDependentForTRating;
		
		/// <summary>
		/// Ambient limits for T6, T5 and T4, each held in both units as six independent nullable
		/// columns.
		/// </summary>
		private System.Nullable<int> _MaxAmbientT6RatingF;
		
		private System.Nullable<int> _MaxAmbientT6RatingC;
		
		private System.Nullable<int> _MaxAmbientT5RatingF;
		
		private System.Nullable<int> _MaxAmbientT5RatingC;
		
		private System.Nullable<int> _MaxAmbientT4RatingF;
		
		private System.Nullable<int> _MaxAmbientT4RatingC;
		
		/// <summary>
		/// Nine nullable int columns, one for each voltage figure in their names, each stored and
		/// changed independently of the others.
		/// </summary>
		private System.Nullable<int> _SwitchRating120VACAmps;
		
		private System.Nullable<int> _SwitchRating125VACAmps;
		
		private System.Nullable<int> _SwitchRating208VACAmps;
		
		private System.Nullable<int> _SwitchRating230VACAmps;
		
		private System.Nullable<int> _SwitchRating240VACAmps;
		
		private System.Nullable<int> _SwitchRating250VACAmps;
		
		private System.Nullable<int> _SwitchRating277VACAmps;
		
		private System.Nullable<int> _SwitchRating400VACAmps;
		
		private System.Nullable<int> _SwitchRating480VACAmps;
		
		/// <summary>
		/// Control temperature bounds, a minimum and a maximum in both units, with no ordering
		/// check between them.
		/// </summary>
		private System.Nullable<int> _MinControlTempF;
		
		private System.Nullable<int> _MinControlTempC;
		
		private System.Nullable<int> _MaxControlTempF;
		
		private System.Nullable<int> _MaxControlTempC;
		
		private System.Nullable<int> _MaxCurrentRatingAmps;
		
		/// <summary>
		/// Second tri-state flag, independent of AmbientDependentForTRating; either may be null
		/// while the other is set.
		/// </summary>
		private System.Nullable<bool> _CurrentDependentForTRating;
		
		private System.Nullable<int> _T4RatingAmps;
		
		private System.Nullable<int> _T6RatingAmps;
		
		private System.Nullable<int> _MaxVoltageRating;
		
		/// <summary>
		/// Nullable foreign key to CatalogPartImage; null means the part has no image row. The
		/// CatalogPartImage reference setter writes this field directly.
		/// </summary>
		private System.Nullable<int> _CatalogPartImageID;

		/// <summary>
		/// Not-null flag, false on a new object until set.
		/// </summary>
		private bool _HasCableCompatibilitySpecification;
		
		private bool _IsMissingPart;

		private bool _IsTemperatureControllerGroup;

		private System.Nullable<bool> _IsPowerOutputDependent;

		/// <summary>
		/// The same child type, CatalogPartCableCompatibility, appears in two collections: rows
		/// whose CatalogPartID points here and rows whose ParentCatalogPartID points here. Each
		/// collection's callbacks set a different back-reference on the child, so the two roles
		/// never mix.
		/// </summary>
		private EntitySet<CatalogPartCableCompatibility> _CatalogPartCableCompatibilities_CatalogPartID;
		
		private EntitySet<CatalogPartCableCompatibility> _CatalogPartCableCompatibilities_ParentCatalogPartID;
		
		/// <summary>
		/// One-to-many collections of child rows whose CatalogPartID equals this part's key; each
		/// is filled by LINQ to SQL or by adding items, which triggers the matching attach
		/// callback.
		/// </summary>
		private EntitySet<CatalogPartCableFamilyCompatibility> _CatalogPartCableFamilyCompatibilities_CatalogPartID;
		
		private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_CatalogPartID;
		
		private EntitySet<CatalogPartCompatibility> _CatalogPartCompatibilities_CatalogPartID;
		
		private EntitySet<CatalogPartConnectionKit> _CatalogPartConnectionKits_CatalogPartID;
		
		/// <summary>
		/// Optional single CatalogPartLocalControl whose own CatalogPartID equals this part's key;
		/// the key lives on that row, not in this class.
		/// </summary>
		private EntityRef<CatalogPartLocalControl> _CatalogPartLocalControl;
		
		/// <summary>
		/// Local controls that name this part through ParentCatalogPartID, a one-to-many relation
		/// kept apart from the one-to-one reference above.
		/// </summary>
		private EntitySet<CatalogPartLocalControl> _CatalogPartLocalControls_ParentCatalogPartID;
		
		/// <summary>
		/// Optional single sensor row keyed on this part's CatalogPartID, held the same way as the
		/// local control.
		/// </summary>
		private EntityRef<CatalogPartSensor> _CatalogPartSensor;
		
		private EntitySet<CatalogPartTClassApplicability> _CatalogPartTClassApplicabilities_CatalogPartID;
		
		/// <summary>
		/// References to the image and type rows. Unlike the local control and sensor, this class
		/// holds the keys for these two, in _CatalogPartImageID and _CatalogPartTypeID.
		/// </summary>
		private EntityRef<CatalogPartImage> _CatalogPartImage;
		
		private EntityRef<CatalogPartType> _CatalogPartType;

		#region Extensibility Method Definitions
		/// <summary>
		/// Extension points for another part of this partial class. Each Changing hook receives the
		/// proposed value while the field still holds the old one, and each Changed hook runs after
		/// both events. By C# rules a call to a partial method that has no implementation is
		/// dropped entirely, so these cost nothing until one is implemented.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Because every column names a Storage field, LINQ to SQL sets fields directly when
		/// loading rows and syncing the identity, so these hooks and the two events fire only for
		/// writes made through the public setters.
		/// </summary>
		partial void OnCatalogPartIDChanging(int value);
		partial void OnCatalogPartIDChanged();
		partial void OnCatalogPartTypeIDChanging(int value);
		partial void OnCatalogPartTypeIDChanged();
		partial void OnCatalogNumberChanging(string value);
		partial void OnCatalogNumberChanged();
		partial void OnPartNumberChanging(string value);
		partial void OnPartNumberChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnHasCompatibilitySpecificationChanging(bool value);
		partial void OnHasCompatibilitySpecificationChanged();
		partial void OnMaxPipeExposureTempFChanging(System.Nullable<int> value);
		partial void OnMaxPipeExposureTempFChanged();
		partial void OnMaxPipeExposureTempCChanging(System.Nullable<int> value);
		partial void OnMaxPipeExposureTempCChanged();
		partial void OnMinInstallTempFChanging(System.Nullable<int> value);
		partial void OnMinInstallTempFChanged();
		partial void OnMinInstallTempCChanging(System.Nullable<int> value);
		partial void OnMinInstallTempCChanged();
		partial void OnMinAmbientTempRangeFChanging(System.Nullable<int> value);
		partial void OnMinAmbientTempRangeFChanged();
		partial void OnMinAmbientTempRangeCChanging(System.Nullable<int> value);
		partial void OnMinAmbientTempRangeCChanged();
		partial void OnMaxAmbientTempRangeFChanging(System.Nullable<int> value);
		partial void OnMaxAmbientTempRangeFChanged();
		partial void OnMaxAmbientTempRangeCChanging(System.Nullable<int> value);
		partial void OnMaxAmbientTempRangeCChanged();
		partial void OnAmbientDependentForTRatingChanging(System.Nullable<bool> value);
		partial void OnAmbientDependentForTRatingChanged();
		partial void OnMaxAmbientT6RatingFChanging(System.Nullable<int> value);
		partial void OnMaxAmbientT6RatingFChanged();
		partial void OnMaxAmbientT6RatingCChanging(System.Nullable<int> value);
		partial void OnMaxAmbientT6RatingCChanged();
		partial void OnMaxAmbientT5RatingFChanging(System.Nullable<int> value);
		partial void OnMaxAmbientT5RatingFChanged();
		partial void OnMaxAmbientT5RatingCChanging(System.Nullable<int> value);
		partial void OnMaxAmbientT5RatingCChanged();
		partial void OnMaxAmbientT4RatingFChanging(System.Nullable<int> value);
		partial void OnMaxAmbientT4RatingFChanged();
		partial void OnMaxAmbientT4RatingCChanging(System.Nullable<int> value);
		partial void OnMaxAmbientT4RatingCChanged();
		partial void OnSwitchRating120VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating120VACAmpsChanged();
		partial void OnSwitchRating125VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating125VACAmpsChanged();
		partial void OnSwitchRating208VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating208VACAmpsChanged();
		partial void OnSwitchRating230VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating230VACAmpsChanged();
		partial void OnSwitchRating240VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating240VACAmpsChanged();
		partial void OnSwitchRating250VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating250VACAmpsChanged();
		partial void OnSwitchRating277VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating277VACAmpsChanged();
		partial void OnSwitchRating400VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating400VACAmpsChanged();
		partial void OnSwitchRating480VACAmpsChanging(System.Nullable<int> value);
		partial void OnSwitchRating480VACAmpsChanged();
		partial void OnMinControlTempFChanging(System.Nullable<int> value);
		partial void OnMinControlTempFChanged();
		partial void OnMinControlTempCChanging(System.Nullable<int> value);
		partial void OnMinControlTempCChanged();
		partial void OnMaxControlTempFChanging(System.Nullable<int> value);
		partial void OnMaxControlTempFChanged();
		partial void OnMaxControlTempCChanging(System.Nullable<int> value);
		partial void OnMaxControlTempCChanged();
		partial void OnMaxCurrentRatingAmpsChanging(System.Nullable<int> value);
		partial void OnMaxCurrentRatingAmpsChanged();
		partial void OnCurrentDependentForTRatingChanging(System.Nullable<bool> value);
		partial void OnCurrentDependentForTRatingChanged();
		partial void OnT4RatingAmpsChanging(System.Nullable<int> value);
		partial void OnT4RatingAmpsChanged();
		partial void OnT6RatingAmpsChanging(System.Nullable<int> value);
		partial void OnT6RatingAmpsChanged();
		partial void OnMaxVoltageRatingChanging(System.Nullable<int> value);
		partial void OnMaxVoltageRatingChanged();
		partial void OnCatalogPartImageIDChanging(System.Nullable<int> value);
		partial void OnCatalogPartImageIDChanged();
		partial void OnHasCableCompatibilitySpecificationChanging(bool value);
		partial void OnHasCableCompatibilitySpecificationChanged();
		partial void OnIsMissingPartChanging(bool value);
		partial void OnIsMissingPartChanged();
		partial void OnIsTemperatureControllerGroupChanging(bool value);
		partial void OnIsTemperatureControllerGroupChanged();
		partial void OnIsPowerOutputDependentChanging(System.Nullable<bool> value);
		partial void OnIsPowerOutputDependentChanged();
		#endregion

        /// <summary>
        /// PropertyChangeEventsEnabled is set first because an auto-property bool starts false, and
        /// while it is false neither SendPropertyChanging nor SendPropertyChanged raises anything.
        /// </summary>
        public CatalogPart() {
			this.PropertyChangeEventsEnabled = true;
			// Each EntitySet receives an attach and a detach callback bound to this instance.
			// EntitySet invokes them as items are added and removed, which is how adding a child
			// to one of these collections also points that child back at this part.
			this._CatalogPartCableCompatibilities_CatalogPartID = new EntitySet<CatalogPartCableCompatibility>(new Action<CatalogPartCableCompatibility>(this.attach_CatalogPartCableCompatibilities_CatalogPartID), new Action<CatalogPartCableCompatibility>(this.detach_CatalogPartCableCompatibilities_CatalogPartID));
			this._CatalogPartCableCompatibilities_ParentCatalogPartID = new EntitySet<CatalogPartCableCompatibility>(new Action<CatalogPartCableCompatibility>(this.attach_CatalogPartCableCompatibilities_ParentCatalogPartID), new Action<CatalogPartCableCompatibility>(this.detach_CatalogPartCableCompatibilities_ParentCatalogPartID));
			this._CatalogPartCableFamilyCompatibilities_CatalogPartID = new EntitySet<CatalogPartCableFamilyCompatibility>(new Action<CatalogPartCableFamilyCompatibility>(this.attach_CatalogPartCableFamilyCompatibilities_CatalogPartID), new Action<CatalogPartCableFamilyCompatibility>(this.detach_CatalogPartCableFamilyCompatibilities_CatalogPartID));
			this._CatalogPartCertificationCompatibilities_CatalogPartID = new EntitySet<CatalogPartCertificationCompatibility>(new Action<CatalogPartCertificationCompatibility>(this.attach_CatalogPartCertificationCompatibilities_CatalogPartID), new Action<CatalogPartCertificationCompatibility>(this.detach_CatalogPartCertificationCompatibilities_CatalogPartID));
			this._CatalogPartCompatibilities_CatalogPartID = new EntitySet<CatalogPartCompatibility>(new Action<CatalogPartCompatibility>(this.attach_CatalogPartCompatibilities_CatalogPartID), new Action<CatalogPartCompatibility>(this.detach_CatalogPartCompatibilities_CatalogPartID));
			this._CatalogPartConnectionKits_CatalogPartID = new EntitySet<CatalogPartConnectionKit>(new Action<CatalogPartConnectionKit>(this.attach_CatalogPartConnectionKits_CatalogPartID), new Action<CatalogPartConnectionKit>(this.detach_CatalogPartConnectionKits_CatalogPartID));
			// The single-valued references start empty with no deferred loader, so
			// HasLoadedOrAssignedValue is false until something is assigned or LINQ to SQL
			// supplies a source. That flag decides whether the key setters may be used.
			this._CatalogPartLocalControl = default(EntityRef<CatalogPartLocalControl>);
			this._CatalogPartLocalControls_ParentCatalogPartID = new EntitySet<CatalogPartLocalControl>(new Action<CatalogPartLocalControl>(this.attach_CatalogPartLocalControls_ParentCatalogPartID), new Action<CatalogPartLocalControl>(this.detach_CatalogPartLocalControls_ParentCatalogPartID));
			this._CatalogPartSensor = default(EntityRef<CatalogPartSensor>);
			this._CatalogPartTClassApplicabilities_CatalogPartID = new EntitySet<CatalogPartTClassApplicability>(new Action<CatalogPartTClassApplicability>(this.attach_CatalogPartTClassApplicabilities_CatalogPartID), new Action<CatalogPartTClassApplicability>(this.detach_CatalogPartTClassApplicabilities_CatalogPartID));
			this._CatalogPartImage = default(EntityRef<CatalogPartImage>);
			this._CatalogPartType = default(EntityRef<CatalogPartType>);
			// OnCreated runs last, after every collection exists, so an implementation can already
			// use them.
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated leaves this key out of the INSERT, AutoSync.OnInsert reads the new
		/// identity back into _CatalogPartID afterwards, and UpdateCheck.Never keeps it out of the
		/// optimistic-concurrency comparison. Setting it by hand changes only this object; child
		/// rows keyed on it are not touched here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CatalogPartID
		{
			get
			{
				return this._CatalogPartID;
			}
			set
			{
				// An unchanged value returns at once, so no event fires and the entity is not
				// marked as changed; assigning 12 when the field already holds 12 does nothing.
				if ((this._CatalogPartID != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					// The Changing hook runs before PropertyChanging and sees the new value while
					// the field still holds the old one.
					this.OnCatalogPartIDChanging(value);
					// PropertyChanging must come before the write: LINQ to SQL listens for it on
					// INotifyPropertyChanging entities to capture original values, so moving it
					// after the assignment would record the new value as the original. When
					// PropertyChangeEventsEnabled is false, this notice is not sent at all.
					this.SendPropertyChanging();
					this._CatalogPartID = value;
					// The name string must match the property name exactly, since PropertyChanged
					// subscribers such as data binding look properties up by it.
					this.SendPropertyChanged("CatalogPartID");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					// The Changed hook runs last, after subscribers have already seen the new
					// value.
					this.OnCatalogPartIDChanged();
				}
			}
		}

		/// <summary>
		/// A plain foreign-key column: not generated, not nullable, and tied to the CatalogPartType
		/// reference further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartTypeID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CatalogPartTypeID
		{
			get
			{
				return this._CatalogPartTypeID;
			}
			set
			{
				if ((this._CatalogPartTypeID != value))
				{
					// Changing the key while a CatalogPartType object is loaded or assigned throws
					// ForeignKeyReferenceAlreadyHasValueException, since the key and the reference
					// would then disagree; assign CatalogPartType instead, which updates this
					// field itself. The check sits after the equality test, so writing the same
					// key again is allowed.
					if (this._CatalogPartType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCatalogPartTypeIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartTypeID = value;
					this.SendPropertyChanged("CatalogPartTypeID");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCatalogPartTypeIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogNumber", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string CatalogNumber
		{
			get
			{
				return this._CatalogNumber;
			}
			set
			{
				// String != compares content, so assigning an equal string held in a different
				// instance changes nothing, while null and empty text count as different values.
				if ((this._CatalogNumber != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCatalogNumberChanging(value);
					this.SendPropertyChanging();
					this._CatalogNumber = value;
					this.SendPropertyChanged("CatalogNumber");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCatalogNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNumber", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string PartNumber
		{
			get
			{
				return this._PartNumber;
			}
			set
			{
				// The comparison is ordinal and case-sensitive, so "AB-1" and "ab-1" count as
				// different values, and no trimming is done before the test.
				if ((this._PartNumber != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnPartNumberChanging(value);
					this.SendPropertyChanging();
					this._PartNumber = value;
					this.SendPropertyChanged("PartNumber");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnPartNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// Same sequence as the other text columns; a 101-character description passes this
				// setter unchanged and is left for the database to judge.
				if ((this._Description != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasCompatibilitySpecification", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool HasCompatibilitySpecification
		{
			get
			{
				return this._HasCompatibilitySpecification;
			}
			set
			{
				// Only a false-to-true or true-to-false assignment passes this test and raises
				// events.
				if ((this._HasCompatibilitySpecification != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnHasCompatibilitySpecificationChanging(value);
					this.SendPropertyChanging();
					this._HasCompatibilitySpecification = value;
					this.SendPropertyChanged("HasCompatibilitySpecification");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnHasCompatibilitySpecificationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPipeExposureTempF", DbType="Int")]
		public System.Nullable<int> MaxPipeExposureTempF
		{
			get
			{
				return this._MaxPipeExposureTempF;
			}
			set
			{
				// Lifted != on Nullable<int>: null != null is false and null != 0 is true. Setting
				// 0 on a null field therefore raises both events and later writes 0, while setting
				// null on a null field does nothing.
				if ((this._MaxPipeExposureTempF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxPipeExposureTempFChanging(value);
					this.SendPropertyChanging();
					this._MaxPipeExposureTempF = value;
					this.SendPropertyChanged("MaxPipeExposureTempF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxPipeExposureTempFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPipeExposureTempC", DbType="Int")]
		public System.Nullable<int> MaxPipeExposureTempC
		{
			get
			{
				return this._MaxPipeExposureTempC;
			}
			set
			{
				// Stored apart from the Fahrenheit value; setting 65 here leaves
				// MaxPipeExposureTempF at whatever it held.
				if ((this._MaxPipeExposureTempC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxPipeExposureTempCChanging(value);
					this.SendPropertyChanging();
					this._MaxPipeExposureTempC = value;
					this.SendPropertyChanged("MaxPipeExposureTempC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxPipeExposureTempCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinInstallTempF", DbType="Int")]
		public System.Nullable<int> MinInstallTempF
		{
			get
			{
				return this._MinInstallTempF;
			}
			set
			{
				// Minimum install temperature in Fahrenheit, independent of the Celsius field
				// below.
				if ((this._MinInstallTempF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinInstallTempFChanging(value);
					this.SendPropertyChanging();
					this._MinInstallTempF = value;
					this.SendPropertyChanged("MinInstallTempF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinInstallTempFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinInstallTempC", DbType="Int")]
		public System.Nullable<int> MinInstallTempC
		{
			get
			{
				return this._MinInstallTempC;
			}
			set
			{
				if ((this._MinInstallTempC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinInstallTempCChanging(value);
					this.SendPropertyChanging();
					this._MinInstallTempC = value;
					this.SendPropertyChanged("MinInstallTempC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinInstallTempCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmbientTempRangeF", DbType="Int")]
		public System.Nullable<int> MinAmbientTempRangeF
		{
			get
			{
				return this._MinAmbientTempRangeF;
			}
			set
			{
				// Lower ambient bound; nothing ties it to MaxAmbientTempRangeF.
				if ((this._MinAmbientTempRangeF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinAmbientTempRangeFChanging(value);
					this.SendPropertyChanging();
					this._MinAmbientTempRangeF = value;
					this.SendPropertyChanged("MinAmbientTempRangeF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinAmbientTempRangeFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmbientTempRangeC", DbType="Int")]
		public System.Nullable<int> MinAmbientTempRangeC
		{
			get
			{
				return this._MinAmbientTempRangeC;
			}
			set
			{
				if ((this._MinAmbientTempRangeC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinAmbientTempRangeCChanging(value);
					this.SendPropertyChanging();
					this._MinAmbientTempRangeC = value;
					this.SendPropertyChanged("MinAmbientTempRangeC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinAmbientTempRangeCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientTempRangeF", DbType="Int")]
		public System.Nullable<int> MaxAmbientTempRangeF
		{
			get
			{
				return this._MaxAmbientTempRangeF;
			}
			set
			{
				// No comparison with the minimum is made, so a maximum of 20 beside a minimum of
				// 40 passes this setter.
				if ((this._MaxAmbientTempRangeF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientTempRangeFChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientTempRangeF = value;
					this.SendPropertyChanged("MaxAmbientTempRangeF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientTempRangeFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientTempRangeC", DbType="Int")]
		public System.Nullable<int> MaxAmbientTempRangeC
		{
			get
			{
				return this._MaxAmbientTempRangeC;
			}
			set
			{
				if ((this._MaxAmbientTempRangeC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientTempRangeCChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientTempRangeC = value;
					this.SendPropertyChanged("MaxAmbientTempRangeC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientTempRangeCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmbientDependentForTRating", DbType="Bit")]
		public System.Nullable<bool> AmbientDependentForTRating
		{
			get
			{
				return this._AmbientDependentForTRating;
			}
			set
			{
				// A nullable bool compares like the ints: setting false on a null field counts as
				// a change and raises both events, while setting null on null does not.
				if ((this._AmbientDependentForTRating != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnAmbientDependentForTRatingChanging(value);
					this.SendPropertyChanging();
					this._AmbientDependentForTRating = value;
					this.SendPropertyChanged("AmbientDependentForTRating");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnAmbientDependentForTRatingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientT6RatingF", DbType="Int")]
		public System.Nullable<int> MaxAmbientT6RatingF
		{
			get
			{
				return this._MaxAmbientT6RatingF;
			}
			set
			{
				// T6 ambient limit in Fahrenheit; the T5 and T4 properties below follow the same
				// pattern.
				if ((this._MaxAmbientT6RatingF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT6RatingFChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientT6RatingF = value;
					this.SendPropertyChanged("MaxAmbientT6RatingF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT6RatingFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientT6RatingC", DbType="Int")]
		public System.Nullable<int> MaxAmbientT6RatingC
		{
			get
			{
				return this._MaxAmbientT6RatingC;
			}
			set
			{
				if ((this._MaxAmbientT6RatingC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT6RatingCChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientT6RatingC = value;
					this.SendPropertyChanged("MaxAmbientT6RatingC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT6RatingCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientT5RatingF", DbType="Int")]
		public System.Nullable<int> MaxAmbientT5RatingF
		{
			get
			{
				return this._MaxAmbientT5RatingF;
			}
			set
			{
				// T5 limit, held independently of the T6 and T4 values; no ordering among the
				// three is checked.
				if ((this._MaxAmbientT5RatingF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT5RatingFChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientT5RatingF = value;
					this.SendPropertyChanged("MaxAmbientT5RatingF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT5RatingFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientT5RatingC", DbType="Int")]
		public System.Nullable<int> MaxAmbientT5RatingC
		{
			get
			{
				return this._MaxAmbientT5RatingC;
			}
			set
			{
				if ((this._MaxAmbientT5RatingC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT5RatingCChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientT5RatingC = value;
					this.SendPropertyChanged("MaxAmbientT5RatingC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT5RatingCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientT4RatingF", DbType="Int")]
		public System.Nullable<int> MaxAmbientT4RatingF
		{
			get
			{
				return this._MaxAmbientT4RatingF;
			}
			set
			{
				// T4 limit in Fahrenheit, the last of the three class limits held in both units.
				if ((this._MaxAmbientT4RatingF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT4RatingFChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientT4RatingF = value;
					this.SendPropertyChanged("MaxAmbientT4RatingF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT4RatingFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmbientT4RatingC", DbType="Int")]
		public System.Nullable<int> MaxAmbientT4RatingC
		{
			get
			{
				return this._MaxAmbientT4RatingC;
			}
			set
			{
				if ((this._MaxAmbientT4RatingC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT4RatingCChanging(value);
					this.SendPropertyChanging();
					this._MaxAmbientT4RatingC = value;
					this.SendPropertyChanged("MaxAmbientT4RatingC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxAmbientT4RatingCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating120VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating120VACAmps
		{
			get
			{
				return this._SwitchRating120VACAmps;
			}
			set
			{
				// Each switch rating changes alone; setting this one to 15 leaves the other eight
				// voltage columns as they were.
				if ((this._SwitchRating120VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating120VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating120VACAmps = value;
					this.SendPropertyChanged("SwitchRating120VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating120VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating125VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating125VACAmps
		{
			get
			{
				return this._SwitchRating125VACAmps;
			}
			set
			{
				if ((this._SwitchRating125VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating125VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating125VACAmps = value;
					this.SendPropertyChanged("SwitchRating125VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating125VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating208VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating208VACAmps
		{
			get
			{
				return this._SwitchRating208VACAmps;
			}
			set
			{
				if ((this._SwitchRating208VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating208VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating208VACAmps = value;
					this.SendPropertyChanged("SwitchRating208VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating208VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating230VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating230VACAmps
		{
			get
			{
				return this._SwitchRating230VACAmps;
			}
			set
			{
				if ((this._SwitchRating230VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating230VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating230VACAmps = value;
					this.SendPropertyChanged("SwitchRating230VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating230VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating240VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating240VACAmps
		{
			get
			{
				return this._SwitchRating240VACAmps;
			}
			set
			{
				if ((this._SwitchRating240VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating240VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating240VACAmps = value;
					this.SendPropertyChanged("SwitchRating240VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating240VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating250VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating250VACAmps
		{
			get
			{
				return this._SwitchRating250VACAmps;
			}
			set
			{
				if ((this._SwitchRating250VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating250VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating250VACAmps = value;
					this.SendPropertyChanged("SwitchRating250VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating250VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating277VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating277VACAmps
		{
			get
			{
				return this._SwitchRating277VACAmps;
			}
			set
			{
				if ((this._SwitchRating277VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating277VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating277VACAmps = value;
					this.SendPropertyChanged("SwitchRating277VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating277VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating400VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating400VACAmps
		{
			get
			{
				return this._SwitchRating400VACAmps;
			}
			set
			{
				if ((this._SwitchRating400VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating400VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating400VACAmps = value;
					this.SendPropertyChanged("SwitchRating400VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating400VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwitchRating480VACAmps", DbType="Int")]
		public System.Nullable<int> SwitchRating480VACAmps
		{
			get
			{
				return this._SwitchRating480VACAmps;
			}
			set
			{
				// Last of the nine switch-rating columns, with the same null and equality behavior
				// as the others.
				if ((this._SwitchRating480VACAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating480VACAmpsChanging(value);
					this.SendPropertyChanging();
					this._SwitchRating480VACAmps = value;
					this.SendPropertyChanged("SwitchRating480VACAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnSwitchRating480VACAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinControlTempF", DbType="Int")]
		public System.Nullable<int> MinControlTempF
		{
			get
			{
				return this._MinControlTempF;
			}
			set
			{
				// Control temperature bounds repeat the F and C pairing used above, with no
				// ordering or unit checks.
				if ((this._MinControlTempF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinControlTempFChanging(value);
					this.SendPropertyChanging();
					this._MinControlTempF = value;
					this.SendPropertyChanged("MinControlTempF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinControlTempFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinControlTempC", DbType="Int")]
		public System.Nullable<int> MinControlTempC
		{
			get
			{
				return this._MinControlTempC;
			}
			set
			{
				if ((this._MinControlTempC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinControlTempCChanging(value);
					this.SendPropertyChanging();
					this._MinControlTempC = value;
					this.SendPropertyChanged("MinControlTempC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMinControlTempCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxControlTempF", DbType="Int")]
		public System.Nullable<int> MaxControlTempF
		{
			get
			{
				return this._MaxControlTempF;
			}
			set
			{
				if ((this._MaxControlTempF != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxControlTempFChanging(value);
					this.SendPropertyChanging();
					this._MaxControlTempF = value;
					this.SendPropertyChanged("MaxControlTempF");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxControlTempFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxControlTempC", DbType="Int")]
		public System.Nullable<int> MaxControlTempC
		{
			get
			{
				return this._MaxControlTempC;
			}
			set
			{
				if ((this._MaxControlTempC != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxControlTempCChanging(value);
					this.SendPropertyChanging();
					this._MaxControlTempC = value;
					this.SendPropertyChanged("MaxControlTempC");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxControlTempCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxCurrentRatingAmps", DbType="Int")]
		public System.Nullable<int> MaxCurrentRatingAmps
		{
			get
			{
				return this._MaxCurrentRatingAmps;
			}
			set
			{
				// Nullable column with no range check in the setter; zero and negative numbers
				// pass it.
				if ((this._MaxCurrentRatingAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxCurrentRatingAmpsChanging(value);
					this.SendPropertyChanging();
					this._MaxCurrentRatingAmps = value;
					this.SendPropertyChanged("MaxCurrentRatingAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxCurrentRatingAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentDependentForTRating", DbType="Bit")]
		public System.Nullable<bool> CurrentDependentForTRating
		{
			get
			{
				return this._CurrentDependentForTRating;
			}
			set
			{
				// Tri-state flag; null, false and true are each distinct values to this
				// comparison.
				if ((this._CurrentDependentForTRating != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCurrentDependentForTRatingChanging(value);
					this.SendPropertyChanging();
					this._CurrentDependentForTRating = value;
					this.SendPropertyChanged("CurrentDependentForTRating");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCurrentDependentForTRatingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T4RatingAmps", DbType="Int")]
		public System.Nullable<int> T4RatingAmps
		{
			get
			{
				return this._T4RatingAmps;
			}
			set
			{
				// Only T4 and T6 amp columns exist, each nullable and stored independently.
				if ((this._T4RatingAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnT4RatingAmpsChanging(value);
					this.SendPropertyChanging();
					this._T4RatingAmps = value;
					this.SendPropertyChanged("T4RatingAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnT4RatingAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T6RatingAmps", DbType="Int")]
		public System.Nullable<int> T6RatingAmps
		{
			get
			{
				return this._T6RatingAmps;
			}
			set
			{
				if ((this._T6RatingAmps != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnT6RatingAmpsChanging(value);
					this.SendPropertyChanging();
					this._T6RatingAmps = value;
					this.SendPropertyChanged("T6RatingAmps");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnT6RatingAmpsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxVoltageRating", DbType="Int")]
		public System.Nullable<int> MaxVoltageRating
		{
			get
			{
				return this._MaxVoltageRating;
			}
			set
			{
				// Nullable int with no range check here.
				if ((this._MaxVoltageRating != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxVoltageRatingChanging(value);
					this.SendPropertyChanging();
					this._MaxVoltageRating = value;
					this.SendPropertyChanged("MaxVoltageRating");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnMaxVoltageRatingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogPartImageID", DbType="Int")]
		public System.Nullable<int> CatalogPartImageID
		{
			get
			{
				return this._CatalogPartImageID;
			}
			set
			{
				if ((this._CatalogPartImageID != value))
				{
					// Same rule as CatalogPartTypeID, but null is a valid key meaning no image.
					// With image 3 loaded in CatalogPartImage, writing 5 throws while writing 3
					// again is a no-op.
					if (this._CatalogPartImage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCatalogPartImageIDChanging(value);
					this.SendPropertyChanging();
					this._CatalogPartImageID = value;
					this.SendPropertyChanged("CatalogPartImageID");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnCatalogPartImageIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasCableCompatibilitySpecification", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool HasCableCompatibilitySpecification
		{
			get
			{
				return this._HasCableCompatibilitySpecification;
			}
			set
			{
				// Not-null flag, independent of HasCompatibilitySpecification.
				if ((this._HasCableCompatibilitySpecification != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnHasCableCompatibilitySpecificationChanging(value);
					this.SendPropertyChanging();
					this._HasCableCompatibilitySpecification = value;
					this.SendPropertyChanged("HasCableCompatibilitySpecification");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnHasCableCompatibilitySpecificationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMissingPart", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsMissingPart
		{
			get
			{
				return this._IsMissingPart;
			}
			set
			{
				// Not-null flag with the usual equality test; only a real change raises events.
				if ((this._IsMissingPart != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnIsMissingPartChanging(value);
					this.SendPropertyChanging();
					this._IsMissingPart = value;
					this.SendPropertyChanged("IsMissingPart");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnIsMissingPartChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTemperatureControllerGroup", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsTemperatureControllerGroup
		{
			get
			{
				return this._IsTemperatureControllerGroup;
			}
			set
			{
				// Not-null flag, false on a new object.
				if ((this._IsTemperatureControllerGroup != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnIsTemperatureControllerGroupChanging(value);
					this.SendPropertyChanging();
					this._IsTemperatureControllerGroup = value;
					this.SendPropertyChanged("IsTemperatureControllerGroup");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnIsTemperatureControllerGroupChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPowerOutputDependent", DbType="Bit")]
		public System.Nullable<bool> IsPowerOutputDependent
		{
			get
			{
				return this._IsPowerOutputDependent;
			}
			set
			{
				// Tri-state flag over a nullable Bit column.
				if ((this._IsPowerOutputDependent != value))
				{
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnIsPowerOutputDependentChanging(value);
					this.SendPropertyChanging();
					this._IsPowerOutputDependent = value;
					this.SendPropertyChanged("IsPowerOutputDependent");
					if (this.PropertyChangeEventsEnabled)
					{
					}
					this.OnIsPowerOutputDependentChanged();
				}
			}
		}

		/// <summary>
		/// The setter keeps the same EntitySet object. Assign replaces its contents with the items
		/// of value, and EntitySet fires the detach callback for each item that leaves and the
		/// attach callback for each item that joins, so the children's back-references follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCableCompatibility", Storage="_CatalogPartCableCompatibilities_CatalogPartID", ThisKey="CatalogPartID", OtherKey="CatalogPartID")]
		public EntitySet<CatalogPartCableCompatibility> CatalogPartCableCompatibilities_CatalogPartID
		{
			get
			{
				return this._CatalogPartCableCompatibilities_CatalogPartID;
			}
			set
			{
				this._CatalogPartCableCompatibilities_CatalogPartID.Assign(value);
			}
		}
		
		/// <summary>
		/// The association name ends in 1 to keep it apart from the CatalogPartID association to
		/// the same child type. Adding a row here sets the child's CatalogPart_ParentCatalogPartID,
		/// not its CatalogPart_CatalogPartID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCableCompatibility1", Storage="_CatalogPartCableCompatibilities_ParentCatalogPartID", ThisKey="CatalogPartID", OtherKey="ParentCatalogPartID")]
		public EntitySet<CatalogPartCableCompatibility> CatalogPartCableCompatibilities_ParentCatalogPartID
		{
			get
			{
				return this._CatalogPartCableCompatibilities_ParentCatalogPartID;
			}
			set
			{
				this._CatalogPartCableCompatibilities_ParentCatalogPartID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCableFamilyCompatibility", Storage="_CatalogPartCableFamilyCompatibilities_CatalogPartID", ThisKey="CatalogPartID", OtherKey="CatalogPartID")]
		public EntitySet<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities_CatalogPartID
		{
			get
			{
				return this._CatalogPartCableFamilyCompatibilities_CatalogPartID;
			}
			set
			{
				this._CatalogPartCableFamilyCompatibilities_CatalogPartID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCertificationCompatibility", Storage="_CatalogPartCertificationCompatibilities_CatalogPartID", ThisKey="CatalogPartID", OtherKey="CatalogPartID")]
		public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_CatalogPartID
		{
			get
			{
				return this._CatalogPartCertificationCompatibilities_CatalogPartID;
			}
			set
			{
				this._CatalogPartCertificationCompatibilities_CatalogPartID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartCompatibility", Storage="_CatalogPartCompatibilities_CatalogPartID", ThisKey="CatalogPartID", OtherKey="CatalogPartID")]
		public EntitySet<CatalogPartCompatibility> CatalogPartCompatibilities_CatalogPartID
		{
			get
			{
				return this._CatalogPartCompatibilities_CatalogPartID;
			}
			set
			{
				this._CatalogPartCompatibilities_CatalogPartID.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartConnectionKit", Storage="_CatalogPartConnectionKits_CatalogPartID", ThisKey="CatalogPartID", OtherKey="CatalogPartID")]
		public EntitySet<CatalogPartConnectionKit> CatalogPartConnectionKits_CatalogPartID
		{
			get
			{
				return this._CatalogPartConnectionKits_CatalogPartID;
			}
			set
			{
				this._CatalogPartConnectionKits_CatalogPartID.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=false with IsUnique: the CatalogPartLocalControl row holds CatalogPartID,
		/// so this setter changes no key field of its own and only moves the other side's
		/// CatalogPart_CatalogPartID reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartLocalControl", Storage="_CatalogPartLocalControl", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsUnique=true, IsForeignKey=false)]
		public CatalogPartLocalControl CatalogPartLocalControl
		{
			get
			{
				return this._CatalogPartLocalControl.Entity;
			}
			set
			{
				// Reading Entity may trigger a deferred load of the current value before the
				// comparison.
				CatalogPartLocalControl previousValue = this._CatalogPartLocalControl.Entity;
				// The body runs when the value differs, or when the reference has never been
				// loaded or assigned; the second case lets assigning null on a fresh object still
				// mark the reference as assigned.
				if (((previousValue != value) 
							|| (this._CatalogPartLocalControl.HasLoadedOrAssignedValue == false)))
				{
					// Raised before either side changes, so the change tracker records this part's
					// state first.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side before touching the old child means that, if the old
						// child's setter calls back into this one, previousValue is already null
						// and equal to the incoming value, so the call does nothing instead of
						// looping.
						this._CatalogPartLocalControl.Entity = null;
						previousValue.CatalogPart_CatalogPartID = null;
					}
					this._CatalogPartLocalControl.Entity = value;
					if ((value != null))
					{
						// The new child is pointed back at this part, so both sides name each
						// other.
						value.CatalogPart_CatalogPartID = this;
					}
					this.SendPropertyChanged("CatalogPartLocalControl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartLocalControl1", Storage="_CatalogPartLocalControls_ParentCatalogPartID", ThisKey="CatalogPartID", OtherKey="ParentCatalogPartID")]
		public EntitySet<CatalogPartLocalControl> CatalogPartLocalControls_ParentCatalogPartID
		{
			get
			{
				return this._CatalogPartLocalControls_ParentCatalogPartID;
			}
			set
			{
				this._CatalogPartLocalControls_ParentCatalogPartID.Assign(value);
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern as CatalogPartLocalControl, except that the sensor's
		/// back-reference is its CatalogPart property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartSensor", Storage="_CatalogPartSensor", ThisKey="CatalogPartID", OtherKey="CatalogPartID", IsUnique=true, IsForeignKey=false)]
		public CatalogPartSensor CatalogPartSensor
		{
			get
			{
				return this._CatalogPartSensor.Entity;
			}
			set
			{
				CatalogPartSensor previousValue = this._CatalogPartSensor.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartSensor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old sensor is detached, for the same reason as in the
						// local-control setter.
						this._CatalogPartSensor.Entity = null;
						previousValue.CatalogPart = null;
					}
					this._CatalogPartSensor.Entity = value;
					if ((value != null))
					{
						value.CatalogPart = this;
					}
					this.SendPropertyChanged("CatalogPartSensor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPart_CatalogPartTClassApplicability", Storage="_CatalogPartTClassApplicabilities_CatalogPartID", ThisKey="CatalogPartID", OtherKey="CatalogPartID")]
		public EntitySet<CatalogPartTClassApplicability> CatalogPartTClassApplicabilities_CatalogPartID
		{
			get
			{
				return this._CatalogPartTClassApplicabilities_CatalogPartID;
			}
			set
			{
				this._CatalogPartTClassApplicabilities_CatalogPartID.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=true: this class owns CatalogPartImageID, and the setter keeps that field,
		/// this reference and the image's CatalogParts_CatalogPartImageID collection in agreement.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartImage_CatalogPart", Storage="_CatalogPartImage", ThisKey="CatalogPartImageID", OtherKey="CatalogPartImageID", IsForeignKey=true)]
		public CatalogPartImage CatalogPartImage
		{
			get
			{
				return this._CatalogPartImage.Entity;
			}
			set
			{
				CatalogPartImage previousValue = this._CatalogPartImage.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartImage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPartImage.Entity = null;
						// Removed from the old image's collection only after this side is cleared,
						// so a callback from that collection back into this setter finds nothing
						// to change.
						previousValue.CatalogParts_CatalogPartImageID.Remove(this);
					}
					this._CatalogPartImage.Entity = value;
					if ((value != null))
					{
						value.CatalogParts_CatalogPartImageID.Add(this);
						// The key is copied straight into the field, bypassing the
						// CatalogPartImageID setter, so its exception, hooks and PropertyChanged
						// event are skipped and only CatalogPartImage is announced. An image with
						// key 9 leaves _CatalogPartImageID at 9.
						this._CatalogPartImageID = value.CatalogPartImageID;
					}
					else
					{
						// Clearing the reference sets the key to null, so the row is saved with no
						// image unless another is assigned.
						this._CatalogPartImageID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CatalogPartImage");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CatalogPartImage for the non-null type key; once this reference is
		/// loaded or assigned, the CatalogPartTypeID setter throws for any new value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CatalogPartType_CatalogPart", Storage="_CatalogPartType", ThisKey="CatalogPartTypeID", OtherKey="CatalogPartTypeID", IsForeignKey=true)]
		public CatalogPartType CatalogPartType
		{
			get
			{
				return this._CatalogPartType.Entity;
			}
			set
			{
				CatalogPartType previousValue = this._CatalogPartType.Entity;
				if (((previousValue != value) 
							|| (this._CatalogPartType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CatalogPartType.Entity = null;
						// The part leaves the old type's collection after this side is cleared,
						// which stops a callback from re-entering this setter with work to do.
						previousValue.CatalogParts_CatalogPartTypeID.Remove(this);
					}
					this._CatalogPartType.Entity = value;
					if ((value != null))
					{
						value.CatalogParts_CatalogPartTypeID.Add(this);
						// Assigning a type whose CatalogPartTypeID is 4 sets _CatalogPartTypeID to
						// 4 without going through the CatalogPartTypeID setter or raising its
						// events.
						this._CatalogPartTypeID = value.CatalogPartTypeID;
					}
					else
					{
						// The key is a non-null int, so clearing the reference leaves 0 in the
						// field.
						this._CatalogPartTypeID = default(int);
					}
					this.SendPropertyChanged("CatalogPartType");
				}
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an item joins it: PropertyChanging is raised on this part
		/// first so the tracker records its state, then the child's CatalogPart_CatalogPartID
		/// reference is pointed here.
		/// </summary>
		private void attach_CatalogPartCableCompatibilities_CatalogPartID(CatalogPartCableCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart_CatalogPartID = this;
		}
		
		/// <summary>
		/// Called when an item leaves the collection; the child's CatalogPart_CatalogPartID is
		/// cleared, and this part keeps no other record of the removal.
		/// </summary>
		private void detach_CatalogPartCableCompatibilities_CatalogPartID(CatalogPartCableCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart_CatalogPartID = null;
		}
		
		/// <summary>
		/// Parent-role counterpart: it sets the child's CatalogPart_ParentCatalogPartID, so a child
		/// can belong to one part by CatalogPartID and to another by ParentCatalogPartID.
		/// </summary>
		private void attach_CatalogPartCableCompatibilities_ParentCatalogPartID(CatalogPartCableCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart_ParentCatalogPartID = this;
		}
		
		/// <summary>
		/// Clears only the parent-role reference, leaving the child's CatalogPart_CatalogPartID
		/// untouched.
		/// </summary>
		private void detach_CatalogPartCableCompatibilities_ParentCatalogPartID(CatalogPartCableCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart_ParentCatalogPartID = null;
		}
		
		/// <summary>
		/// The remaining callbacks follow the same raise-then-link order; for these child types the
		/// back-reference is a property called CatalogPart.
		/// </summary>
		private void attach_CatalogPartCableFamilyCompatibilities_CatalogPartID(CatalogPartCableFamilyCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = this;
		}
		
		private void detach_CatalogPartCableFamilyCompatibilities_CatalogPartID(CatalogPartCableFamilyCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = null;
		}
		
		/// <summary>
		/// Links a certification-compatibility row to this part as it joins the collection.
		/// </summary>
		private void attach_CatalogPartCertificationCompatibilities_CatalogPartID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = this;
		}
		
		private void detach_CatalogPartCertificationCompatibilities_CatalogPartID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = null;
		}
		
		/// <summary>
		/// Links a compatibility row to this part as it joins the collection.
		/// </summary>
		private void attach_CatalogPartCompatibilities_CatalogPartID(CatalogPartCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = this;
		}
		
		private void detach_CatalogPartCompatibilities_CatalogPartID(CatalogPartCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = null;
		}
		
		/// <summary>
		/// Links a connection-kit row to this part as it joins the collection.
		/// </summary>
		private void attach_CatalogPartConnectionKits_CatalogPartID(CatalogPartConnectionKit entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = this;
		}
		
		private void detach_CatalogPartConnectionKits_CatalogPartID(CatalogPartConnectionKit entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = null;
		}
		
		/// <summary>
		/// Parent-role link for local controls; the one-to-one CatalogPartLocalControl reference
		/// above is not touched.
		/// </summary>
		private void attach_CatalogPartLocalControls_ParentCatalogPartID(CatalogPartLocalControl entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart_ParentCatalogPartID = this;
		}
		
		private void detach_CatalogPartLocalControls_ParentCatalogPartID(CatalogPartLocalControl entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart_ParentCatalogPartID = null;
		}
		
		/// <summary>
		/// Links a T-class applicability row to this part as it joins the collection.
		/// </summary>
		private void attach_CatalogPartTClassApplicabilities_CatalogPartID(CatalogPartTClassApplicability entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = this;
		}
		
		/// <summary>
		/// Clears the child's CatalogPart reference on removal, after raising PropertyChanging on
		/// this part.
		/// </summary>
		private void detach_CatalogPartTClassApplicabilities_CatalogPartID(CatalogPartTClassApplicability entity)
		{
			this.SendPropertyChanging();
			entity.CatalogPart = null;
		}
		
		/// <summary>
		/// Names the 44 scalar columns and the 4 single-valued references in declaration order; the
		/// EntitySet collections are not listed. Values run from 0 by position, so inserting a
		/// member shifts every later value, which matters to anything that stores or compares them
		/// as numbers.
		/// </summary>
		public enum PropertyMembers
		{
			
			/// <summary>
			/// CatalogPartID is 0, and each later column takes the next number in the order the
			/// properties are declared.
			/// </summary>
			CatalogPartID,
			
			CatalogPartTypeID,
			
			CatalogNumber,
			
			PartNumber,
			
			Description,
			
			HasCompatibilitySpecification,
			
			MaxPipeExposureTempF,
			
			MaxPipeExposureTempC,
			
			MinInstallTempF,
			
			MinInstallTempC,
			
			MinAmbientTempRangeF,
			
			MinAmbientTempRangeC,
			
			MaxAmbientTempRangeF,
			
			MaxAmbientTempRangeC,
			
			AmbientDependentForTRating,
			
			MaxAmbientT6RatingF,
			
			MaxAmbientT6RatingC,
			
			MaxAmbientT5RatingF,
			
			MaxAmbientT5RatingC,
			
			MaxAmbientT4RatingF,
			
			MaxAmbientT4RatingC,
			
			SwitchRating120VACAmps,
			
			SwitchRating125VACAmps,
			
			SwitchRating208VACAmps,
			
			SwitchRating230VACAmps,
			
			SwitchRating240VACAmps,
			
			SwitchRating250VACAmps,
			
			SwitchRating277VACAmps,
			
			SwitchRating400VACAmps,
			
			SwitchRating480VACAmps,
			
			MinControlTempF,
			
			MinControlTempC,
			
			MaxControlTempF,
			
			MaxControlTempC,
			
			MaxCurrentRatingAmps,
			
			CurrentDependentForTRating,
			
			T4RatingAmps,
			
			T6RatingAmps,
			
			MaxVoltageRating,
			
			CatalogPartImageID,
			
			HasCableCompatibilitySpecification,
			
			IsMissingPart,
			
			IsTemperatureControllerGroup,
			
			IsPowerOutputDependent,
			
			/// <summary>
			/// The references come after the columns: CatalogPartLocalControl is 44,
			/// CatalogPartSensor 45, CatalogPartImage 46 and CatalogPartType 47.
			/// </summary>
			CatalogPartLocalControl,
			
			CatalogPartSensor,
			
			CatalogPartImage,
			
			CatalogPartType
		}

		/// <summary>
		/// Gates both events; it starts false and the constructor sets it true. Setting it false
		/// lets property writes go through with no PropertyChanging or PropertyChanged, which also
		/// keeps those writes from a change tracker that relies on PropertyChanging to notice
		/// edits.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging; 
		/// <summary>
		/// Called by every column setter, every reference setter and every attach and detach
		/// callback before anything is changed. It raises only when a handler is subscribed and
		/// events are enabled, and being virtual it can be overridden in a derived class.
		/// </summary>
		public virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null) && (PropertyChangeEventsEnabled == true)) 
			{ 
				this.PropertyChanging(this, emptyChangingEventArgs); 
			} 
		}

		public event PropertyChangedEventHandler PropertyChanged; 
		/// <summary>
		/// Builds new arguments on every call with the name passed in; the reference setters pass
		/// their own property name, such as CatalogPartType, never the key field they may have
		/// rewritten.
		/// </summary>
		public virtual void SendPropertyChanged(string propertyName) 
		{ 
			if ((this.PropertyChanged != null) && (PropertyChangeEventsEnabled == true))
			{ 
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
			} 
		} 
	}
}
