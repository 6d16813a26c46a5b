/*
 * Builds, on first use, one shared physics provider per provider type from the application
 * configuration, and hands out the provider chosen by an app setting or asked for by type.
 * Instance and GetInstance both call Initialize first. Initialize fills a static dictionary under
 * a lock, reading a configuration section of nested hashtables whose outer keys name provider
 * types and whose inner values hold full type names. After loading, it preloads static data into
 * the configured provider. Load failures are logged rather than thrown, so a missing provider
 * shows up as a null result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib;
using Galvinia.Common.Resources;
using System.Globalization;

namespace Galvinia.Common.BizLib.PhysicsProvider
{
  public static class Factory
  {
    #region fields

    /// <summary>
    /// Private details
    /// </summary>
    private static object ms_Lock = new Object();
    /// <summary>
    /// Stays null until Initialize runs, and holds at most one provider per type. If the
    /// configuration section is missing or empty, it stays empty for the life of the process.
    /// </summary>
    private static Dictionary<e_PhysicsProviderType, IPhysics> ms_Providers;

    #endregion

    /// <summary>
    /// Publicly available singleton instance of the physics provider as defined by the configuration file.
    /// </summary>
    public static IPhysics Instance
    {
      get
      {
        Initialize();

        string strProviderName = ConfigurationManager.AppSettings[InternalMessages.CONFIG_PhysicsProviderType];
        // When the setting is absent or empty, the Computrace60 provider is used.
        if (String.IsNullOrEmpty(strProviderName))
        {
          // If not provided then default
          strProviderName = e_PhysicsProviderType.Computrace60.ToString();
        }

        return GetInstance(strProviderName.ParseEnum<e_PhysicsProviderType>(ExternalMessages.IDS_StringNotValidEnum_FORMAT));
      }
    }

    /// <summary>
    /// Initialize the factory
    /// </summary>
    public static void Initialize()
    {
      // The lock is re-entrant, so the nested Instance call made by LoadStaticData on the same
      // thread does not deadlock. Other threads wait here until loading has finished.
      lock (ms_Lock)
      {
        if (ms_Providers == null)
        {
          // Create a list of the different physics managers
          ms_Providers = new Dictionary<e_PhysicsProviderType, IPhysics>();

          Hashtable htblProviders = (Hashtable)ConfigurationManager.GetSection(InternalMessages.CONFIG_PhysicsProviderManager);
          if ((htblProviders != null) && (htblProviders.Count > 0))
          {
            // Load All the device types
            foreach (DictionaryEntry entryProviders in htblProviders)
            {
              // Only the inner values are read; the inner keys are ignored.
              foreach (DictionaryEntry deviceType in (Hashtable)entryProviders.Value)
              {
                string strFullTypeName = (string)deviceType.Value;
                try
                {
                  Type oType = Type.GetType(strFullTypeName);
                  if (oType == null)
                  {
                    oType = Type.ReflectionOnlyGetType(strFullTypeName, false, true);
                    if (oType == null)
                    {
                      Logging.LogError(String.Format(CultureInfo.InvariantCulture, InternalMessages.LOG_UnableToLoadType_FORMAT, strFullTypeName));
                      continue;
                    }
                  }

                  IPhysics oInstance = (IPhysics)Activator.CreateInstance(oType);
                  // A second type listed under the same outer key makes Add throw. The catch below
                  // logs the error and keeps the first instance.
                  ms_Providers.Add(((string)entryProviders.Key).ParseEnum<e_PhysicsProviderType>(), oInstance); 
                  Logging.LogInfo(String.Format(CultureInfo.InvariantCulture, InternalMessages.LOG_PhysicsProviderLoaded_FORMAT, strFullTypeName));
                }
                catch (Exception ex)
                {
                  Logging.LogException(ex);
                }
              }
            }

            // Load any initial information ,e.g. static data
            LoadStaticData();
          }
        }
      }
    }

    /// <summary>
    /// Load static data into the physics engines
    /// </summary>
    static void LoadStaticData()
    {
      try
      {
          // If the configured provider was not loaded, Instance is null. The resulting exception
          // is caught and logged, so Initialize does not throw from here.
          Instance.PreloadData();
      }
      catch (Exception ex)
      {
        Logging.LogException(String.Format(CultureInfo.InvariantCulture, InternalMessages.LOG_ProviderLoadStaticDataError), ex);
      }
    }

    /// <summary>
    /// Retrieve a specific instance of the physics engines
    /// </summary>
    /// <param name="eProvider"></param>
    /// <returns></returns>
    public static IPhysics GetInstance(e_PhysicsProviderType eProvider)
    {
      Initialize();

      // An unloaded type is logged and answered with null, so callers must check the result.
      if (ms_Providers.Keys.Contains(eProvider) == false)
      {
        Logging.LogError(String.Format(CultureInfo.InvariantCulture, InternalMessages.LOG_ProviderNotFound_FORMAT, eProvider));
        return null;
      }

      return ms_Providers[eProvider];
    }
  }
}
