/*
 * Supplies information about the current user through one lazily created shared instance. A user
 * set by either CreateUserFromArguments overload takes precedence: CurrentUserName and
 * CreateUserForCurrent then return that user's data. Until one is set, they build the data from
 * the process environment and the Windows identity.
 */
namespace Galvinia.Common.Base.Metadata
{
    using System;
    using System.Security.Principal;
    using global::Galvinia.Common.Base.Metadata.MetadataItems;

    public class UserProvider : IUserProvider
    {
        private static UserProvider _instance;                
        /// <summary>
        /// Null until a CreateUserFromArguments call, and null again if the second overload is
        /// passed null.
        /// </summary>
        private IUserInformation _defaultUser;

        public static UserProvider Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UserProvider();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Private, so the only way to get an instance is the Instance property.
        /// </summary>
        private UserProvider() {}

        /// <summary>
        /// Returns the display name for the current user.
        /// </summary>
        public string CurrentUserName
        {
            get
            {
                if (_defaultUser == null)
                {
                    return Environment.UserName;
                }

                return _defaultUser.DisplayName;
            }
        }

        /// <summary>
        /// Constructs a user by default from the windows identity,
        /// unless a user has already been set.
        /// </summary>
        public IUserInformation CreateUserForCurrent()
        {
            if (_defaultUser != null)
            {
                return _defaultUser;
            }

            var identity = WindowsIdentity.GetCurrent();

            // These stay empty strings when GetCurrent yields no identity.
            string sid = string.Empty;
            string username = string.Empty;
            if (identity != null)
            {
                sid = GetSecurityIdentifier(identity);
                username = identity.Name;
            }

            // _defaultUser is null here, so this is the lowercased Environment.UserName; for
            // example, "JSmith" becomes "jsmith".
            var caption = CurrentUserName.ToLower();            

            string myDocumentsFolder =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            var userLibrarySettingsFilePath = @"C:\Galvinia\VisiTrace3.0\programs\tmp\visitrace.xml";
            // Each call builds a new object with a fresh Guid and does not store it, so two calls
            // without a set user return different IDs.
            return new UserInformation(Guid.NewGuid(), username, caption, sid, 
                myDocumentsFolder, userLibrarySettingsFilePath);
        }

        /// <summary>
        /// The identity's security identifier. Mono has no SIDs on Unix: there the user's uid stands
        /// in, in the Unix-user form S-1-22-1-uid.
        /// </summary>
        internal static string GetSecurityIdentifier(WindowsIdentity identity)
        {
            try { return identity.User.ToString(); }
            catch (NotImplementedException) { return "S-1-22-1-" + identity.Token.ToInt64(); }
        }

        public void CreateUserFromArguments
            (string windowsName, string displayName, 
            string windowsUserSecurityIdentifier, Guid? userID, 
            string defaultReportDirectory, string visiTraceReportDirectory)
        {            
            // A null userID gets a freshly generated Guid.
            var user = new UserInformation(userID ?? Guid.NewGuid(),
                                           windowsName,
                                           displayName,
                                           windowsUserSecurityIdentifier,
                                           defaultReportDirectory,
                                           visiTraceReportDirectory);

            // Replaces any earlier user; from now on CreateUserForCurrent returns this same
            // object.
            _defaultUser = user;

        }

        public void CreateUserFromArguments(UserInformation userInformation)
        {
            // Stores the given object as is, without building a new one.
            _defaultUser = userInformation;
        }

    }
}
