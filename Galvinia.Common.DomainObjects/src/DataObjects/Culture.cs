/*
 * Represents a language culture stored in the reference data, keyed by a neutral culture's LCID,
 * and keeps a .NET CultureInfo built from its Name. Static helpers find the configured fallback
 * culture, or find or create the culture for the current thread. Instances built from a
 * CultureModel get their CultureInfo only through SetCultureInfo. Projects linked to the culture
 * are held in a plain list.
 */
namespace Galvinia.Common.DomainObjects.DataObjects {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
    using Galvinia.Common.DomainObjects.Attributes;
    using Galvinia.Common.ImportExportObjects.Models;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.DomainObjects.DataModels.Reference;
    using Galvinia.Configuration.AssemblyAttributes.Extensions;
    using Galvinia.Configuration.AssemblyAttributes;
    using System.Globalization;

    public class Culture : DataObjectsPropertyEvents<Culture>
    {
		public Culture()
		{
		}

        /// <summary>
        /// Filled by SetCultureInfo or by the Name setter when change events are enabled, and
        /// otherwise null.
        /// </summary>
        public CultureInfo CultureInfo { get; private set; }

        public static Culture GetDefault(IReferenceDataStore dataContext)
        {
            // Matches the LCID of the fallback culture's neutral form; Single throws if the store
            // has no such culture or has duplicates.
            return dataContext.Cultures.Single(c => c.CultureID == LanguageSettings.FallbackCulture.GetNeutralCulture().LCID);
        }

        public static Culture GetCurrent(IReferenceDataStore dataContext)
        {
            // Uses CultureInfo.CurrentCulture, so the result depends on the calling thread's
            // culture.
            var cultureInfoNeutral = CultureInfo.CurrentCulture.GetNeutralCulture();
            var lcidCultureNeutral = cultureInfoNeutral.LCID;

            var culture = dataContext.Cultures.SingleOrDefault(c => c.CultureID == lcidCultureNeutral);
            // A missing culture is created from the neutral culture's LCID and two-letter ISO name
            // and added to the store, so later calls find it. The initializer goes through the
            // Name setter, so CultureInfo is filled only if change events are enabled at that
            // point.
            if (culture == null)
            {
                culture = new Culture()
                {
                    CultureID = cultureInfoNeutral.LCID,
                    Name = cultureInfoNeutral.TwoLetterISOLanguageName
                };
                dataContext.Cultures.Add(culture);
            }
            return culture;
        }

        public static Culture CreateFromModel(CultureModel other)
        {
            return other == null ? null : new Culture(other);
        }

        /// <summary>
        /// Writes fields directly, so OnNameChanged does not run and CultureInfo stays null.
        /// </summary>
        public Culture(CultureModel other)
        {
            _CultureID = other.CultureID;
            _Name = other.Name;
        }

        internal void SetCultureInfo(CultureInfo cultureInfo)
        {
            CultureInfo = cultureInfo;
        }

        public enum PropertyMembers
        {
			CultureID,
			Name
		}

		#region Data implementation

		private int _CultureID;
		private string _Name;

		public int CultureID
		{
			get => this._CultureID;

			set
			{
				if (this._CultureID != value)
				{
					this.SendPropertyChanging();
					this._CultureID = value;
					this.SendPropertyChanged("CultureID");
				}
			}
		}

        private void OnNameChanged()
        {
            // GetCultureInfo throws CultureNotFoundException for a name .NET does not recognise,
            // which the Name setter passes on.
            CultureInfo = CultureInfo.GetCultureInfo(Name);
        }

        public string Name
		{
			get => this._Name;

			set
			{
				if (this._Name != value)
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					// CultureInfo is rebuilt only when events are enabled; with them disabled it
					// keeps its previous value.
					if (this.PropertyChangeEventsEnabled)
					{
						this.OnNameChanged();
					}
				}
			}
		}

		/// <summary>
		/// Starts as an empty list; the setter replaces the whole list.
		/// </summary>
		private List<Project> _Projects_CultureID = new List<Project>();

		public List<Project> Projects_CultureID
		{
			get => this._Projects_CultureID;
			set => this._Projects_CultureID = value;
		}

        /// <summary>
        /// Raises this culture's changing event, then points the project at this culture.
        /// </summary>
        private void attach_Projects_CultureID(Project entity)
        {
            this.SendPropertyChanging();
            entity.Culture = this;
        }

        /// <summary>
        /// Raises the changing event and clears the project's Culture.
        /// </summary>
        private void detach_Projects_CultureID(Project entity)
        {
            this.SendPropertyChanging();
            entity.Culture = null;
        }
		#endregion
	}
}
