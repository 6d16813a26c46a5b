/*
 * A data store exposing one UserSetting and a method to save a given one.
 */
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public interface IUserSettingsDataStore : IDataStore
    {
        void Save(UserSetting userSetting);

        UserSetting UserSetting { get; }
    }
}
