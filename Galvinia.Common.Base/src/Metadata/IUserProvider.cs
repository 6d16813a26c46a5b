/*
 * Reports the current user's name and builds an IUserInformation for that user.
 */
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Common.Base.Metadata
{
    internal interface IUserProvider
    {
        string CurrentUserName { get; }

        IUserInformation CreateUserForCurrent();
    }
}
