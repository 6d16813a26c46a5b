/*
 * Returns the stored user with the template's ID. If the lookup yields null, it builds a new user
 * from the template's identity fields, sets creation and last-activity times to the current UTC
 * time, and queues it for insert. Callers must call SubmitChanges to persist it.
 */
using System;
using System.Data.Linq;

namespace Galvinia.Common.DataAccess
{
  public static class UserTableExtensions
  {
    static public User GetOrCopyUser( this Table< User > userTable, User userTemplate )
    {
      DateTime currentTime = DateTime.UtcNow;

      User user = userTable.GetOrDefault( userTemplate.UserID );

      if( user == null )
      {
        user =
          new User
          {
            UserID = userTemplate.UserID,
            Username = userTemplate.Username,
            DisplayName = userTemplate.DisplayName,
            CreatedDate = currentTime,
            LastActivityDate = currentTime,
            WindowsUserSecurityIdentifier = userTemplate.WindowsUserSecurityIdentifier,
          };

        userTable.InsertOnSubmit( user );
      }

      return user;
    }
  }
}
