namespace Galvinia.Common.Base.UserQueries
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Summary description for Conflict.
    /// </summary>
    namespace Conflict
    {
        #region Conflict Resolution Enumeration

        /// <summary>
        /// Ways to resolve an import conflict.
        /// </summary>
        public enum e_ConflictResolutionType
        {
            /// <summary>
            /// Use current db object.
            /// </summary>
            UseCurrentDbObject,

            /// <summary>
            /// Use imported object.
            /// </summary>
            UseImportedObject,
            Default = UseCurrentDbObject,
            OverwriteExisting = UseImportedObject,
            Overwrite = UseImportedObject,
            Replace = UseImportedObject,
            eReplace = UseImportedObject,
            ImportOverridesTarget = UseImportedObject,
            Rename = 2,
            Cancel = 3
        }

        #endregion

        #region Conflict Type Enumeration

        /// <summary>
        /// Kinds of import conflict.
        /// </summary>
        public enum e_ConflictType
        {
            /// <summary>
            /// The name of the imported object conflicts with a current object.
            /// </summary>
            NameCollision,

            /// <summary>
            /// The object being imported already exists
            /// </summary>
            ObjectExists,
            NameExists = ObjectExists,
            AlternateNameNeeded = NameCollision,
            DuplicateNameOnImport = NameCollision
        }

        #endregion

        /// <summary>
        /// Query user delegate.
        /// </summary>
        /// <param name="eConflictType">The e conflict type.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="sCurrentName">Name of the s current.</param>
        /// <param name="sCurrentNamesForObjectTypeInProject">Current names for object type in project.</param>
        /// <param name="sImportedName">Imported name.</param>
        /// <returns></returns>
        public delegate e_ConflictResolutionType QueryUserForConflict(e_ConflictType eConflictType,
                                                                Type objectType,
                                                                String sCurrentName,
                                                                IList<String> sCurrentNamesForObjectTypeInProject,
                                                                ref String sImportedName);
    }
}
