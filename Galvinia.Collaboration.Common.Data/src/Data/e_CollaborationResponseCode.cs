/*
 * Lists the outcome codes that a collaboration operation can report. Every member except Undefined
 * and Failure carries a LocalizableDescription key, which names the localized message shown for
 * that code.
 */
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.Data
{
    /// <summary>
    /// Values follow declaration order from Undefined at 0, so Success is 1 and Failure is 11;
    /// inserting a member shifts every later value.
    /// </summary>
    public enum e_CollaborationResponseCode
    {
        /// <summary>
        /// Default value, left without a localized description.
        /// </summary>
        Undefined,
        /// <summary>
        /// Each description key names a localized message shown for that code.
        /// </summary>
        [LocalizableDescription("e_CollaborationResponseCode_Success")]
        Success,
        [LocalizableDescription("e_CollaborationResponseCode_IncompatibleVersions")]
        IncompatibleVersions,
        [LocalizableDescription("e_CollaborationResponseCode_DuplicateEntity")]
        DuplicateEntity,
        [LocalizableDescription("e_CollaborationResponseCode_OwnershipError")]
        OwnershipError,
        [LocalizableDescription("e_CollaborationResponseCode_SupercededVersion")]
        SupercededVersion,
        [LocalizableDescription("e_CollaborationResponseCode_UnknownEntity")]
        UnknownEntity,
        [LocalizableDescription("e_CollaborationResponseCode_UpdateError")]
        UpdateError,
        [LocalizableDescription("e_CollaborationResponseCode_ServerOffline")]
        ServerOffline,
        [LocalizableDescription("e_CollaborationResponseCode_Timeout")]
        Timeout,
        [LocalizableDescription("e_CollaborationResponseCode_UnknownError")]
        UnknownError,
        /// <summary>
        /// Unlike UnknownError, Failure has no description key, so it has no localized message of
        /// its own.
        /// </summary>
        Failure,
    }
}
