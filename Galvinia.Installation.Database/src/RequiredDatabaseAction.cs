namespace Galvinia.Installation.Database
{
    /// <summary>
    /// Only ServerMisconfigured is numbered explicitly, as 0. The others follow in order, 1 to 5,
    /// so inserting or reordering members changes their numeric values. Each LocalizableDescription
    /// key names the text that is shown for that action.
    /// </summary>
    public enum RequiredDatabaseAction
    {
        /// <summary>Database is deployed but can't be connected to due to misconfigured server.</summary>
        [LocalizableDescription("UI_RequiredActionConfigureServer")]
        ServerMisconfigured = 0,

        /// <summary>Application database is deployed to a server but can't be connected due to misconfigured database.</summary>
        [LocalizableDescription("UI_RequiredActionConfigureDB")]
        DatabaseMisconfigured,

        /// <summary>Application database isn't deployed to the server.</summary>
        [LocalizableDescription("UI_RequiredActionCreateDatabase")]
        CreateDatabase,

        /// <summary>Database contents not matching required version.</summary>
        [LocalizableDescription("UI_RequiredActionDeleteAndRecreateDatabase")]
        DeleteAndRecreateDatabase,

        /// <summary>Database deployed to a server but version does require an update.</summary>
        [LocalizableDescription("UI_RequiredActionUpdateDatabase")]
        UpdateDatabase,

        /// <summary>No action is required, i.e. database is available and contains a matching version.</summary>
        [LocalizableDescription("UI_RequiredActionNone")]
        NoUpdateRequired
    }
}
