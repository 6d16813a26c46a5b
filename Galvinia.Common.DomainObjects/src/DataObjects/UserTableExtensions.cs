using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>Provides additional method functionality for importing data on User data entity types.</summary>
    public static class UserTableExtensions
    {
        /// <summary>Extension method for retrieving a user by windows security identifier from a user table, populating a new user into the table with
        /// data from a template user.</summary>
        public static User GetOrCopyUser(this IEnumerable<User> userTable, User userTemplate)
        {
            // The time is captured once, so a new user's CreatedDate and LastActivityDate are
            // identical.
            var dtUtcNow = DateTime.UtcNow;

            // Disambiguate based on SID
            var result = userTable.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == userTemplate.WindowsUserSecurityIdentifier);
            // If no user has the template's SID, a copy is made that keeps the template's UserID.
            // The match does not use the ID.
            if (result == null)
            {
                result = new User
                {
                    UserID = userTemplate.UserID,
                    Username = userTemplate.Username,
                    DisplayName = userTemplate.DisplayName,
                    CreatedDate = dtUtcNow,
                    LastActivityDate = dtUtcNow,
                    WindowsUserSecurityIdentifier = userTemplate.WindowsUserSecurityIdentifier
                };
                // The new user is added only when the table is a writable ICollection. Otherwise
                // it is returned but not stored, so a repeat call builds another copy.
                var userCollection = userTable as ICollection<User>;
                if (userCollection != null && !userCollection.IsReadOnly)
                    userCollection.Add(result);
            }
            return result;
        }
    }
}
