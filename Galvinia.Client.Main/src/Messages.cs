/*
 * Maps each dialog the client shows to a Message with a type, a text and a caption, with all text
 * taken from ExternalMessages. Fixed dialogs are static Lazy<Message> fields whose factory runs on
 * the first read of Value, usually through the Show extension, and from then on hands every caller
 * that one object. Dialogs that need runtime data come from methods that format or copy that data
 * into a new Message on each call. The only state shared across calls is the set of cached Lazy
 * instances. GetMessage(ClientException) uses one of them, UnknownException, as its fallback, so
 * that path and any direct use of the field return the same object.
 */
using CatenaLogic.Help;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using System.Diagnostics.CodeAnalysis;
using Galvinia.Common.Base.Units;
using Galvinia.Common.Resources;
using ExternalMessages = Galvinia.Common.Resources.ExternalMessages;
using Galvinia.Collaboration.Common.Agents;
using System.Globalization;

namespace Galvinia.Client.Main
{
    /// <summary>
    /// Catalogue of dialog messages. Fixed messages are Lazy fields that are built once and shared.
    /// Messages that carry arguments come from methods that build a new instance on every call.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Extension on Lazy&lt;Message&gt;, so a catalogue field can be shown as Field.Show().
        /// Called on a null reference it throws a NullReferenceException rather than an
        /// ArgumentNullException, because no argument check is made.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This is a .NET BCL compliant extension implementation")]
        public static DialogResult Show(this Lazy<Message> message)
        {
            // Reading Value is what builds the message the first time. Every later call shows the
            // same shared instance.
            return message.Value.Show();
        }

        /// <summary>
        /// Turns a ClientException into a dialog message. The exception must not be null, because
        /// Displayable is read without a check.
        /// </summary>
        public static Message GetMessage(ClientException ex)
        {
            // The exception's own text is shown only when it is flagged as displayable. It goes
            // under the generic unknown-exception caption, typed as an error.
            if (ex.Displayable)
            {
                // A new object is built for each displayable exception, so two exceptions shown
                // one after another never share a Message. ex.Message goes in exactly as the
                // exception holds it, with no formatting pass and no culture applied, so any
                // braces in it reach the dialog unchanged.
                return new Message()
                {
                    MessageType = MessageType.Error,
                    Text = ex.Message,
                    Caption = ExternalMessages.UI_Message_UnknownException_Caption
                };
            }

            // Any other exception falls back to the shared generic message, so its text never
            // reaches the dialog. The instance returned is the shared one, so callers must not
            // change it.
            return UnknownException.Value;
        }

        /// <summary>
        /// A new Message on each call, because the text embeds the circuit name. A null name
        /// formats as an empty string and does not throw.
        /// </summary>
        public static Message CannotDesignInvalidCircuit(string strCircuitName)
        {
            // strCircuitName is the only format argument, so it fills index 0 of the resource
            // pattern. CultureInfo.CurrentCulture is read on each call, so a culture change
            // between two calls affects the second result. For example, a circuit named C-12
            // appears in the text wherever the pattern holds {0}.
            return new Message()
            {
                MessageType = MessageType.Information,
                Text = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Message_CannotDesignInvalidCircuit_Text_FORMAT, strCircuitName),
                Caption = ExternalMessages.UI_Message_CannotDesignInvalidCircuit_Caption
            };
        }

        /// <summary>
        /// Uses the validation result's ErrorMessage verbatim as the text, under a fixed validation
        /// caption and typed as a warning. The result must not be null. An empty ErrorMessage gives
        /// a dialog with only a caption.
        /// </summary>
        public static Message GetValidationMessage(Common.DomainObjects.DataObjects.Interfaces.IValidationResult validationResult)
        {
            // No string.Format is applied, so ErrorMessage is copied as it stands, braces
            // included. If ErrorMessage is null, Text is null too, because nothing here puts a
            // default text in its place.
            return new Message()
            {
                MessageType = MessageType.Warning,
                Text = validationResult.ErrorMessage,
                Caption = ExternalMessages.UI_Message_ValidationError_Caption
            };
        }

        /// <summary>
        /// Built anew on each call even though the text is fixed. Callers therefore get their own
        /// instance and may change it without affecting others.
        /// </summary>
        public static Message GetDesigningTemplateCircuit()
        {
            // Same Warning type as GetValidationMessage but with fixed resource text. It takes no
            // arguments and reads the two template-design resources each time it is called.
            return new Message()
            {
                MessageType = MessageType.Warning,
                Text = ExternalMessages.UI_Message_TemplateDesignWarning_Text,
                Caption = ExternalMessages.UI_Message_TemplateDesignWarning_Caption
            };
        }

        /// <summary>
        /// Shows the agent action's message as an error under the same caption as unknown
        /// exceptions. The result must not be null. Unlike GetMessage(ClientException), there is no
        /// displayability check, so the text is always shown.
        /// </summary>
        public static Message GetMessage(IAgentActionResult result)
        {
            // Text is copied from result.Message without formatting, so a null Message on the
            // result gives a Message whose Text is null. The caption is shared with
            // GetMessage(ClientException) and the UnknownException field, so all three show under
            // one heading.
            return new Message()
            {
                MessageType = MessageType.Error,
                Text = result.Message,
                Caption = ExternalMessages.UI_Message_UnknownException_Caption
            };
        }

        #region Generic
        /// <summary>
        /// Builds the error that reports the maximum plastic pipe sizes. Each limit and its unit
        /// symbol are chosen by its own unit system.
        /// </summary>
        public static Message PlasticPipeSizesExceedMaximum(Common.Base.Units.UnitSystem usGeneral, Common.Base.Units.UnitSystem usPipe)
        {
            // Limit shown for the temperature-difference part of the message. US units use 70;
            // otherwise Math.Ceiling(1009.61538461587) is 1010 and dividing by 100 gives 10.1.
            // This is a double, so the current culture formats it, e.g. "10,1" under a
            // comma-decimal culture.
            double CSMax = (usGeneral == Common.Base.Units.UnitSystem.Imperial) ? 70 : Math.Ceiling(1009.61538461587) / 100;
            // The unit symbol follows usGeneral, the same unit system that picked CSMax, so the
            // number and its unit always agree.
            string CSMaxUnit = UnitUtilities.GetUnitSymbol(UnitType.Temperature, usGeneral, UnitScale.Normal);

            // Length limit for the same message: 12 for US pipe units, 300 otherwise. It is a
            // decimal, unlike CSMax, and each limit follows its own unit system, so the two halves
            // of the text can mix US and non-US units.
            decimal PipeLMax = (usPipe == Common.Base.Units.UnitSystem.Imperial) ? 12 : 300;
            // The symbol follows usPipe, the same unit system that picked PipeLMax. No UnitScale
            // is passed here, unlike the call for the temperature difference.
            string PipeLMaxUnit = UnitUtilities.GetUnitSymbol(UnitType.Length, usPipe);

            // Arguments are passed in the order limit, unit, limit, unit, as indices 0 to 3 of the
            // resource pattern. For example, usGeneral Imperial with usPipe non-Imperial gives 70,
            // the Imperial temperature symbol, 300 and the non-Imperial length symbol. CSMax and
            // PipeLMax are boxed as double and decimal, so each is formatted with CurrentCulture's
            // default numeric format for its type.
            return new Message()
            {
                MessageType = MessageType.Error,
                Text = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Message_PlasticPipeSizesExceedMaximum_Text_FORMAT4, CSMax, CSMaxUnit, PipeLMax, PipeLMaxUnit),
                Caption = ExternalMessages.UI_Message_PlasticPipeSizesExceedMaximum_Caption
            };
        }
        #endregion

        #region CalcEngine - Exception handling
        /// <summary>
        /// The count and the file list are inserted as given. The list must already be formatted
        /// for display, since nothing here joins or trims it.
        /// </summary>
        public static Message ExportSuccessful(int count, string exportedFileList)
        {
            // count is formatted as an int under CurrentCulture with the default format, so 1500
            // appears as 1500 with no group separator, unless the resource pattern adds a format
            // specifier to its placeholder. A null exportedFileList formats as an empty string.
            return new Message()
            {
                MessageType = MessageType.Information,
                Text = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Message_ExportSuccessful_Text_FORMAT, count, exportedFileList),
                Caption = ExternalMessages.UI_Message_ExportSuccessful_Caption
            };
        }

        /// <summary>
        /// Each fixed message uses Lazy's single-argument constructor, which runs in
        /// ExecutionAndPublication mode. If several threads read Value at once, the factory runs
        /// only once and every reader gets the same Message. If a resource lookup inside the
        /// factory throws, Lazy caches that exception and rethrows it on every later read, so that
        /// message can never be built afterwards. Nothing is read from ExternalMessages until the
        /// first access.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Dont need Object in Message, it is implied but the intent is clear.")]
        public static readonly Lazy<Message> LaunchingDifferentVersion = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_LaunchingDifferentVersion_Text,
            Caption = ExternalMessages.UI_Message_LaunchingDifferentVersion_Caption
        });

        /// <summary>
        /// Shared fallback used by GetMessage(ClientException) for exceptions that are not
        /// displayable. Changing this field changes that fallback.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> UnknownException = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_UnknownException_Text,
            Caption = ExternalMessages.UI_Message_UnknownException_Caption
        });

        /// <summary>
        /// Error type with no parameters, so, unlike GetMessage(ClientException), it carries no
        /// detail from the failing call. Every show displays the same cached text.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CalculationsLibraryException = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_CalculationsLibraryException_Text,
            Caption = ExternalMessages.UI_Message_CalculationsLibraryException_Caption
        });

        /// <summary>
        /// Confirmation type. The caller goes on with the upgrade only on the affirmative
        /// DialogResult.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> DatabaseUpgradeRequired = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Confirmation,
            Text = ExternalMessages.UI_Message_DatabaseUpgradeRequired_Text,
            Caption = ExternalMessages.UI_Message_DatabaseUpgradeRequired_Caption
        });

        /// <summary>
        /// Information type. Its text and caption are read once, on first access, and kept for the
        /// life of the process, because the field is static and the Lazy is never replaced.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotUseServerDB = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_CannotUseServerDB_Text,
            Caption = ExternalMessages.UI_Message_CannotUseServerDB_Caption
        });

        /// <summary>
        /// Choice type, the same type used by ConfirmRecreate, ExitHasUnsavedChanges and
        /// SyncBeforeDelete. The Choice fields are the only shared messages of that type here.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> DatabaseUnavailableSuggestConfigureDatabase = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Choice,
            Text = ExternalMessages.UI_Message_DatabaseUnavailableSuggestConfigureDatabase_Text,
            Caption = ExternalMessages.UI_Message_DatabaseUnavailableSuggestConfigureDatabase_Caption
        });

        /// <summary>
        /// Typed Choice, whereas most other Confirm-named fields here use Question and
        /// OperationCannotBeReversed uses Confirmation. Code that compares results of different
        /// Confirm dialogs should not assume they share a type.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmRecreate = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Choice,
            Text = ExternalMessages.UI_Message_ConfirmRecreate_Text,
            Caption = ExternalMessages.UI_Message_ConfirmRecreate_Caption
        });

        /// <summary>
        /// The field name is UnableToConnect, but it reads the UnableToConnectExit resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> UnableToConnect = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Warning,
            Text = ExternalMessages.UI_Message_UnableToConnectExit_Text,
            Caption = ExternalMessages.UI_Message_UnableToConnectExit_Caption
        });

        /// <summary>
        /// Typed as Retry, so the dialog's result tells the caller whether to repeat the timed-out
        /// operation.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> SqlTimeoutException = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Retry,
            Text = ExternalMessages.UI_Message_SqlTimeoutException_Text,
            Caption = ExternalMessages.UI_Message_SqlTimeoutException_Caption
        });

        /// <summary>
        /// Retry, the same type as SqlTimeoutException. The two fields differ only in the resource
        /// pair they read.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> SqlNoCountOn = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Retry,
            Text = ExternalMessages.UI_Message_SqlNoCountOn_Text,
            Caption = ExternalMessages.UI_Message_SqlNoCountOn_Caption
        });

        /// <summary>
        /// Choice type, so the caller must handle more than two outcomes from Show.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ExitHasUnsavedChanges = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Choice,
            Text = ExternalMessages.UI_Message_ExitHasUnsavedChanges_Text,
            Caption = ExternalMessages.UI_Message_ExitHasUnsavedChanges_Caption
        });

        /// <summary>
        /// Retry on exit lets the caller tell whether the user wants to go back and correct the
        /// data or go ahead with the exit.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ExitCannotSaveInvalidData = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Retry,
            Text = ExternalMessages.UI_Message_ExitCannotSaveInvalidData_Text,
            Caption = ExternalMessages.UI_Message_ExitCannotSaveInvalidData_Caption
        });

        /// <summary>
        /// Information type. ExitCannotSaveInvalidData uses Retry for the same condition during
        /// exit, so callers pick between the two by context.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotSaveInvalidData = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_CannotSaveInvalidData_Text,
            Caption = ExternalMessages.UI_Message_CannotSaveInvalidData_Caption
        });

        /// <summary>
        /// Information type with a fixed text. Which item was looked for is not part of the
        /// message, because the field takes no arguments.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> NoValidPowerPointFound = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_NoValidPowerPointFound_Text,
            Caption = ExternalMessages.UI_Message_NoValidPowerPointFound_Caption
        });

        /// <summary>
        /// Question type, like the other ConfirmDelete fields further down. Each reads its own
        /// resource pair, so the texts can differ even where the type is the same.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmDeleteProject = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmDeleteProject_Text,
            Caption = ExternalMessages.UI_Message_ConfirmDeleteProject_Caption
        });

        /// <summary>
        /// Typed Information, unlike the other Confirm-named fields, which use Question, Choice or
        /// Confirmation.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmProjectConfiguration = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_ConfirmProjectConfiguration_Text,
            Caption = ExternalMessages.UI_Message_ConfirmProjectConfiguration_Caption
        });

        /// <summary>
        /// The resource keys separate words with underscores, Server_Projects_Downloaded, while the
        /// field name does not. A search by field name will not find the keys.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ServerProjectsDownloaded = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_Server_Projects_Downloaded_Text,
            Caption = ExternalMessages.UI_Message_Server_Projects_Downloaded_Caption
        });

        /// <summary>
        /// Error type. UnableToConnect, above, is a Warning, so the two connection failures are
        /// shown as different dialog types.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> FailedToConnectToProjects = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_FailedToConnectToProjects_Text,
            Caption = ExternalMessages.UI_Message_FailedToConnectToProjects_Caption
        });

        /// <summary>
        /// Question type. It is the prompt that CreateLocalServerDatabaseFailed follows in name.
        /// The two are separate instances and nothing here links them.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmCreateLocalServerDatabase = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmCreateLocalServerDatabase_Text,
            Caption = ExternalMessages.UI_Message_ConfirmCreateLocalServerDatabase_Caption
        });

        /// <summary>
        /// Error type with fixed text. No exception detail is added, because the factory takes no
        /// input.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CreateLocalServerDatabaseFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_CreateLocalServerDatabaseFailed_Text,
            Caption = ExternalMessages.UI_Message_CreateLocalServerDatabaseFailed_Caption
        });

        /// <summary>
        /// Error type. It is one of several server-connection messages, but the only one whose
        /// resource keys have no underscores between words.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CreateServerConnectionFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_CreateServerConnectionFailed_Text,
            Caption = ExternalMessages.UI_Message_CreateServerConnectionFailed_Caption
        });

        /// <summary>
        /// The resource keys use underscores, Sync_Database_Exists, and differ from the field name,
        /// as with ServerProjectsDownloaded.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> SyncDatabaseExists = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_Sync_Database_Exists_Text,
            Caption = ExternalMessages.UI_Message_Sync_Database_Exists_Caption
        });

        /// <summary>
        /// Error type. It shares the Server_Connection_ key prefix with ServerConnectionCreated and
        /// ServerConnectionInvalid, which come next.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ServerConnectionExists = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_Server_Connection_Exists_Text,
            Caption = ExternalMessages.UI_Message_Server_Connection_Exists_Caption
        });

        /// <summary>
        /// Information, the only non-Error type among the three Server_Connection_ messages.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ServerConnectionCreated = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_Server_Connection_Created_Text,
            Caption = ExternalMessages.UI_Message_Server_Connection_Created_Caption
        });

        /// <summary>
        /// Error type, read from the Server_Connection_Invalid resource pair.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ServerConnectionInvalid = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_Server_Connection_Invalid_Text,
            Caption = ExternalMessages.UI_Message_Server_Connection_Invalid_Caption
        });

        /// <summary>
        /// Error type, keyed by the UDENameConflictResolutionFailed resources under the usual
        /// UI_Message_ prefix.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> UDENameConflictResolutionFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_UDENameConflictResolutionFailed_Text,
            Caption = ExternalMessages.UI_Message_UDENameConflictResolutionFailed_Caption
        });

        /// <summary>
        /// The resource keys here lack the UI_Message_ prefix that the other fields use.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> SyncTimeout = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_SyncTimeout_Text,
            Caption = ExternalMessages.UI_SyncTimeout_Caption
        });

        /// <summary>
        /// Error type. It is paired with DuplicateServerProjectExists, which has the same type and
        /// differs only in its resource keys.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> DuplicateLocalProjectExists = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_DuplicateLocalProjectExists_Text,
            Caption = ExternalMessages.UI_Message_DuplicateLocalProjectExists_Caption
        });

        /// <summary>
        /// Error type, the server counterpart of DuplicateLocalProjectExists.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> DuplicateServerProjectExists = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_DuplicateServerProjectExists_Text,
            Caption = ExternalMessages.UI_Message_DuplicateServerProjectExists_Caption
        });

        /// <summary>
        /// Error type. ArchiveProjectFailed and DeArchiveProjectFailed are separate instances, so
        /// showing one never builds the other.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ArchiveProjectFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_ArchiveProjectFailed_Text,
            Caption = ExternalMessages.UI_Message_ArchiveProjectFailed_Caption
        });

        /// <summary>
        /// Error type, read from the DeArchiveProjectFailed resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> DeArchiveProjectFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_DeArchiveProjectFailed_Text,
            Caption = ExternalMessages.UI_Message_DeArchiveProjectFailed_Caption
        });

        /// <summary>
        /// Information type, while its counterpart CopyProjectFailed is an Error. Success and
        /// failure of a copy therefore show as different dialog types.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CopyProjectSuccessful = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_CopyProjectSuccessful_Text,
            Caption = ExternalMessages.UI_Message_CopyProjectSuccessful_Caption
        });

        /// <summary>
        /// Error type with fixed text. Which project failed is not included, because the factory
        /// takes no arguments.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CopyProjectFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_CopyProjectFailed_Text,
            Caption = ExternalMessages.UI_Message_CopyProjectFailed_Caption
        });

        /// <summary>
        /// Error type, built from the DeleteLocalProjectAfterConvertFailed resource pair.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> DeleteLocalProjectAfterConvertFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_DeleteLocalProjectAfterConvertFailed_Text,
            Caption = ExternalMessages.UI_Message_DeleteLocalProjectAfterConvertFailed_Caption
        });

        /// <summary>
        /// Error type. The duplicated reference is not named in the text, since this is a fixed,
        /// shared message.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> DuplicateItemReference = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_DuplicateItemReference_Text,
            Caption = ExternalMessages.UI_Message_DuplicateItemReference_Caption
        });

        /// <summary>
        /// Information rather than Error, the same type used for the other Cannot... messages about
        /// the segment designer and about saving.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotDeleteItemInUse = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_CannotDeleteItemInUse_Text,
            Caption = ExternalMessages.UI_Message_CannotDeleteItemInUse_Caption
        });

        /// <summary>
        /// Confirmation before an irreversible step. Callers must check the result before they
        /// proceed.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> OperationCannotBeReversed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Confirmation,
            Text = ExternalMessages.UI_Message_OperationCannotBeReversed_Text,
            Caption = ExternalMessages.UI_Message_OperationCannotBeReversed_Caption
        });

        /// <summary>
        /// The first of four Error fields named No...Specified, NoPipeSizesSpecified,
        /// NoInsulationDimensionsSpecified and NoInsulationKValuesSpecified, each with its own
        /// resource pair.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> NoHeatSinkPipePropertiesSpecified = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_NoHeatSinkPipePropertiesSpecified_Text,
            Caption = ExternalMessages.UI_Message_NoHeatSinkPipePropertiesSpecified_Caption
        });

        /// <summary>
        /// Error type, read from the NoPipeSizesSpecified resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> NoPipeSizesSpecified = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_NoPipeSizesSpecified_Text,
            Caption = ExternalMessages.UI_Message_NoPipeSizesSpecified_Caption
        });

        /// <summary>
        /// Error type, read from the NoInsulationDimensionsSpecified resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> NoInsulationDimensionsSpecified = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_NoInsulationDimensionsSpecified_Text,
            Caption = ExternalMessages.UI_Message_NoInsulationDimensionsSpecified_Caption
        });

        /// <summary>
        /// Error type, the last of the four No...Specified messages.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> NoInsulationKValuesSpecified = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_NoInsulationKValuesSpecified_Text,
            Caption = ExternalMessages.UI_Message_NoInsulationKValuesSpecified_Caption
        });

        /// <summary>
        /// Question type. It is read from the ConfirmOverwriteInsulationDimensions resources,
        /// separate from the general OverwriteAll prompt near the end.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmOverwriteInsulationDimensions = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmOverwriteInsulationDimensions_Text,
            Caption = ExternalMessages.UI_Message_ConfirmOverwriteInsulationDimensions_Caption
        });

        /// <summary>
        /// Question type with its own resource pair, separate from the more specific
        /// ConfirmDelete... fields.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmDelete = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmDelete_Text,
            Caption = ExternalMessages.UI_Message_ConfirmDelete_Caption
        });

        /// <summary>
        /// Choice type, like DatabaseUnavailableSuggestConfigureDatabase, rather than Question like
        /// the ConfirmDelete prompts.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> SyncBeforeDelete = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Choice,
            Text = ExternalMessages.UI_Message_SyncBeforeDelete_Text,
            Caption = ExternalMessages.UI_Message_SyncBeforeDelete_Caption
        });

        /// <summary>
        /// Information type. Conflicts and sync failure, as in SyncFailed below, both use
        /// Information, while SyncTimeout uses Error.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotSyncConflicts = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_CannotSyncConflicts_Text,
            Caption = ExternalMessages.UI_Message_CannotSyncConflicts_Caption
        });

        /// <summary>
        /// Information type, though SyncTimeout, a related sync outcome, is typed Error.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> SyncFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_SyncFailed_Text,
            Caption = ExternalMessages.UI_Message_SyncFailed_Caption
        });

        /// <summary>
        /// Information type. It reports success only, with no project name, because it takes no
        /// arguments.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ProjectDeleteSuccessful = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_ProjectDeleteSuccessful_Text,
            Caption = ExternalMessages.UI_Message_ProjectDeleteSuccessful_Caption
        });

        /// <summary>
        /// Information type, read from the ServerConnectionDeleteSuccessful resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ServerConnectionDeleteSuccessful = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_ServerConnectionDeleteSuccessful_Text,
            Caption = ExternalMessages.UI_Message_ServerConnectionDeleteSuccessful_Caption
        });

        /// <summary>
        /// Information type with fixed text. No count of projects is formatted in, unlike
        /// ExportSuccessful, which takes a count.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> RemainingProjects = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_RemainingProjects_Text,
            Caption = ExternalMessages.UI_Message_RemainingProjects_Caption
        });

        /// <summary>
        /// Information type, one of the segment-designer messages built from its own resource pair.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotDeleteSegmentDesignerSelectionNextToPowerNode = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_CannotDeleteSegmentDesignerSelectionNextToPowerNode_Text,
            Caption = ExternalMessages.UI_Message_CannotDeleteSegmentDesignerSelectionNextToPowerNode_Caption
        });

        /// <summary>
        /// Information type, read from the InvalidSegmentDesignerMultipleSelection resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> InvalidSegmentDesignerMultipleSelection = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_InvalidSegmentDesignerMultipleSelection_Text,
            Caption = ExternalMessages.UI_Message_InvalidSegmentDesignerMultipleSelection_Caption
        });

        /// <summary>
        /// Error type, keyed by the MIQOverrideLengthMustMatch resources. The lengths involved are
        /// not part of the text.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> MIQOverrideLengthMustMatch = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_MIQOverrideLengthMustMatch_Text,
            Caption = ExternalMessages.UI_Message_MIQOverrideLengthMustMatch_Caption
        });

        /// <summary>
        /// Question type. It is the first of four ConfirmDelete... prompts for specific items that
        /// all share this type.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmDeleteSegmentDesignerSelection = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmDeleteSegmentDesignerSelection_Text,
            Caption = ExternalMessages.UI_Message_ConfirmDeleteSegmentDesignerSelection_Caption
        });

        /// <summary>
        /// Question type, read from the ConfirmDeleteConnection resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmDeleteConnection = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmDeleteConnection_Text,
            Caption = ExternalMessages.UI_Message_ConfirmDeleteConnection_Caption
        });

        /// <summary>
        /// Question type, read from the ConfirmDeleteCircuit resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmDeleteCircuit = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmDeleteCircuit_Text,
            Caption = ExternalMessages.UI_Message_ConfirmDeleteCircuit_Caption
        });

        /// <summary>
        /// Question type, the last of the item-specific delete prompts.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmDeleteExternalLoad = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmDeleteExternalLoad_Text,
            Caption = ExternalMessages.UI_Message_ConfirmDeleteExternalLoad_Caption
        });

        /// <summary>
        /// Error type. It is built from the CannotMoveConnection resources with no argument for the
        /// connection involved.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotMoveConnection = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_CannotMoveConnection_Text,
            Caption = ExternalMessages.UI_Message_CannotMoveConnection_Caption
        });

        /// <summary>
        /// The field name is ConfirmPowerPointSplit, but it reads the ConfirmPowerPoints resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmPowerPointSplit = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_ConfirmPowerPoints_Text,
            Caption = ExternalMessages.UI_Message_ConfirmPowerPoints_Caption
        });

        /// <summary>
        /// The format is applied once, on first access, with the culture and localized description
        /// current at that moment. Later culture changes do not reach this cached text. This
        /// differs from the factory methods, which format on every call.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ConfirmDeleteAllSegmentHeatSinksInCircuit = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Confirmation,
            Text = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Message_ConfirmDeleteAllSegmentHeatSinksInCircuit_Text_FORMAT1, e_AnalysisType.TemperatureMaintenance.GetLocalizedDescription()),
            Caption = ExternalMessages.UI_Message_ConfirmDeleteAllSegmentHeatSinksInCircuit_Caption
        });

        /// <summary>
        /// Error type. It pairs with CannotRemoveLinkToBreakerInNonOwnedPanel, which has the same
        /// type and differs only in its resource keys.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotLinkToBreakerInNonOwnedPanel = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_CannotLinkToBreakerInNonOwnedPanel_Text,
            Caption = ExternalMessages.UI_Message_CannotLinkToBreakerInNonOwnedPanel_Caption
        });

        /// <summary>
        /// Error type, the remove-link counterpart of the message above.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> CannotRemoveLinkToBreakerInNonOwnedPanel = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_CannotRemoveLinkToBreakerInNonOwnedPanel_Text,
            Caption = ExternalMessages.UI_Message_CannotRemoveLinkToBreakerInNonOwnedPanel_Caption
        });

        /// <summary>
        /// Error type. It is separate from OpeningReportFailed, so a failure to generate a report
        /// and a failure to open one show different texts.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> ReportGenerationFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_ReportGenerationFailed_Text,
            Caption = ExternalMessages.UI_Message_ReportGenerationFailed_Caption
        });

        /// <summary>
        /// The field name says Opening, but it reads the ReportOpenFailed resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> OpeningReportFailed = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_ReportOpenFailed_Text,
            Caption = ExternalMessages.UI_Message_ReportOpenFailed_Caption
        });

        /// <summary>
        /// Information type. NoPanelFound and NoPanelSelected differ only in their resource pairs.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> NoPanelFound = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_NoPanelFound_Text,
            Caption = ExternalMessages.UI_Message_NoPanelFound_Caption
        });

        /// <summary>
        /// Information type, read from the NoPanelSelected resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> NoPanelSelected = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Information,
            Text = ExternalMessages.UI_Message_NoPanelSelected_Text,
            Caption = ExternalMessages.UI_Message_NoPanelSelected_Caption
        });

        /// <summary>
        /// Question type, read from the TraceNetSyncNotInstalled resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> TraceNetSyncNotInstalled = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_TraceNetSyncNotInstalled_Text,
            Caption = ExternalMessages.UI_Message_TraceNetSyncNotInstalled_Caption
        });

        /// <summary>
        /// Error type with fixed text, read from the PipeServerNotFound resources.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> PipeServerNotFound = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_PipeServerNotFound_Text,
            Caption = ExternalMessages.UI_Message_PipeServerNotFound_Caption
        });

        /// <summary>
        /// Question type, read from the OverwriteAll resources. It is a general prompt, separate
        /// from ConfirmOverwriteInsulationDimensions.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> OverwriteAll = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Question,
            Text = ExternalMessages.UI_Message_OverwriteAll_Text,
            Caption = ExternalMessages.UI_Message_OverwriteAll_Caption
        });

        /// <summary>
        /// Error type and the last shared message. Like every field above, it is built on its first
        /// access and reused after that.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Lazy initialization")]
        public static readonly Lazy<Message> FileSaveError = new Lazy<Message>(() => new Message()
        {
            MessageType = MessageType.Error,
            Text = ExternalMessages.UI_Message_FileSaveError_Text,
            Caption = ExternalMessages.UI_Message_FileSaveError_Caption
        }); 
        #endregion CalcEngine
    }
}
