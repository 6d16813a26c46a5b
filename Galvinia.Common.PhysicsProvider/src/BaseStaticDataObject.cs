/*
 * Records, per runtime type name, whether that type's static data has been loaded, in one
 * dictionary shared by every instance of every subclass. Each read or write of IsStaticDataLoaded
 * first adds a false entry for the type if it is absent. The base LoadStaticDataFromDatabase only
 * sets the flag to true.
 */
using System.Collections.Generic;
using Galvinia.Common.Base.Exceptions;

namespace Galvinia.Common.PhysicsProvider
{
    internal class BaseStaticDataObject
	{
		private static Dictionary<string, bool> ms_arrStaticDataLoaded = new Dictionary<string, bool>();

		protected bool IsStaticDataLoaded
		{
			get
			{
				this.InitializeStaticDataLoadedTrackingDictionaryIfNeeded();
				// The call above guarantees the key exists, so this indexer does not throw
				// KeyNotFoundException.
				return BaseStaticDataObject.ms_arrStaticDataLoaded[base.GetType().ToString()];
			}
			set
			{
				this.InitializeStaticDataLoadedTrackingDictionaryIfNeeded();
				BaseStaticDataObject.ms_arrStaticDataLoaded[base.GetType().ToString()] = value;
			}
		}

		public BaseStaticDataObject()
		{
		}

		protected void InitializeStaticDataLoadedTrackingDictionaryIfNeeded()
		{
			string str = base.GetType().ToString();
			if (!BaseStaticDataObject.ms_arrStaticDataLoaded.ContainsKey(str))
			{
				BaseStaticDataObject.ms_arrStaticDataLoaded.Add(str, false);
			}
		}

		protected virtual void LoadStaticDataFromDatabase()
		{
			this.IsStaticDataLoaded = true;
		}
	}
}
