/*
 * Extension methods that connect an IValidatedEditor to validation through its "EditValue" data
 * binding. The bound BindingSource yields a list name and a field name, which select an
 * IValidatableProperty; when the binding has no BindingSource, the error provider of the first
 * IValidatingControl among the editor's ancestors supplies one instead. AssignValidator stores
 * that property's Validate as the editor's Validator. ValidateData later runs it against the bound
 * entity and reports the result through the parent's error provider, unless a CustomValidator is
 * set, which replaces the lookup. UpdateEnabled combines the editor's three availability flags
 * into its Enabled state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using ValidationResult = Galvinia.Common.BizLib.EntityValidation.ValidationResult;

namespace Galvinia.Client.Main.CustomControls
{
    /// <summary>
    /// Extensions for <see cref="IValidatedEditor"/>.
    /// </summary>
    public static class IValidatedEditorExtensions
    {
        /// <summary>
        /// Updates the enabled.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public static void UpdateEnabled( this IValidatedEditor editor )
        {
            bool bEnabled = editor.IsAvailable && editor.IsOwnerActive && editor.IsControlAvailable;
            editor.Editor.Enabled = bEnabled;
        }

        /// <summary>
        /// Assigns the validator.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public static void AssignValidator( this IValidatedEditor editor )
        {
            IValidatedTextEditor textEditor = editor as IValidatedTextEditor;
            IValidatedUnitEditor unitEditor = editor as IValidatedUnitEditor;
            // Null when the editor has no EditValue binding, has no usable BindingSource, or has
            // no registered property for the list and field names.
            IValidatableProperty property = editor.GetValidatedProperty();

            if ( property != null )
            {
                editor.Validator = property.Validate;
                IEntityTextProperty textProperty = property as IEntityTextProperty;
                IEntityUnitProperty unitProperty = property as IEntityUnitProperty;

                // Only one extra setup step runs. A text editor on a text property gets its
                // maximum length; otherwise, a unit editor on a unit property initialises its unit
                // specification.
                if ( textEditor != null && textProperty != null )
                {
                    textEditor.MaxLength = textProperty.MaxLength;
                }
                else if ( unitEditor != null && unitProperty != null )
                {
                    unitEditor.InitializeUnitSpecification();
                }
            }
            else
            {
                // Editors without a matching property get the factory's None validator in place of
                // any earlier one.
                editor.Validator = ValidatorFactory<ICompuTraceEntity>.None;
            }
        }

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <returns>true if data is valid.</returns>
        public static bool ValidateData( this IValidatedEditor editor )
        {
            // Defaults to allowing the model update when the editor has no validating ancestor to
            // report errors to.
            bool bUpdateModel = true;

            IValidatingControl validatingControl = editor.GetParentControl();
            if ( validatingControl != null )
            {
                bUpdateModel = editor.ValidateData( validatingControl );
            }

            return bUpdateModel;
        }

        public static bool ValidateData( this IValidatedEditor editor, IValidatingControl parent )
        {
            if ( parent == null )
            {
                throw new ArgumentNullException( "parent" );
            }

            bool bUpdateModel;
            // A custom validator takes precedence over the property validator and runs even
            // without a data binding. When there is no error provider, its result is ignored and
            // true is returned.
            if ( editor.CustomValidator != null )
            {
                ValidationResult result = editor.CustomValidator();
                return parent.ErrorProvider == null || !parent.ErrorProvider.SetError( editor.Editor, result );
            }

            bUpdateModel = true;
            if ( parent.ErrorProvider != null )
            {
                // Without an error provider or an EditValue binding, nothing is validated and the
                // result stays true.
                Binding binding = editor.Editor.DataBindings["EditValue"];
                if ( binding != null )
                {
                    BindingSource bindingSource = binding.DataSource as BindingSource;
                    if ( bindingSource == null )
                    {
                        bindingSource = parent.ErrorProvider.DataSource as BindingSource;
                    }
                    if ( bindingSource != null )
                    {
                        ICompuTraceEntity entity = bindingSource.DataSource as ICompuTraceEntity;

                        if ( entity != null )
                        {
                            IValidatableProperty property = editor.GetValidatedProperty();
                            if ( property != null )
                            {
                                object value = property.GetValue( entity );
                                // The value is read back from the bound entity rather than from
                                // the editor. Validator must already be set, as AssignValidator
                                // does, and the parent's reference data store is cast to
                                // CompuTraceDataStore for the call.
                                ValidationResult result = editor.Validator( entity, value, (Galvinia.Common.DomainObjects.DataStores.CompuTraceDataStore)parent.ReferenceDataStore );
                                // SetError returning true blocks the model update; returning false
                                // lets it proceed.
                                bUpdateModel = !parent.ErrorProvider.SetError( editor.Editor, result );
                            }
                        }
                        else
                        {
                            // A bound source that is not an ICompuTraceEntity has nothing to
                            // validate, so any earlier error on the editor is removed.
                            editor.ClearError();
                        }
                    }
                    else
                    {
                        // Reached when a binding exists but neither the binding nor the error
                        // provider offers a BindingSource.
                        throw new Exception( "Data Binding not found for the control" );
                    }
                }
            }

            return bUpdateModel;
        }

        /// <summary>
        /// Gets the validated property.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <returns>The <see cref="IValidatableProperty"/>.</returns>
        public static IValidatableProperty GetValidatedProperty( this IValidatedEditor editor )
        {
            Binding binding = editor.Editor.DataBindings["EditValue"];
            if ( binding != null )
            {
                // Falls back to the error provider's source when the binding is not a BindingSource.
                BindingSource bindingSource = binding.DataSource as BindingSource;
                if ( bindingSource == null )
                {
                    IValidatingControl parent = editor.GetParentControl();
                    bindingSource = parent != null && parent.ErrorProvider != null ? parent.ErrorProvider.DataSource as BindingSource : null;
                }
                if ( bindingSource == null )
                {
                    return null;
                }
                // The list name from the BindingSource and the binding's field name together key
                // the lookup in ValidatableProperties.
                string typeName = bindingSource.GetListName( null );
                string propertyName = binding.BindingMemberInfo.BindingField;

                return ValidatableProperties.GetProperty( typeName, propertyName );
            }

            return null;
        }

        /// <summary>
        /// Clears the error.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public static void ClearError( this IValidatedEditor editor )
        {
            IValidatingControl validatingControl = editor.GetParentControl();

            if ( validatingControl != null )
            {
                editor.ClearError( validatingControl );
            }
        }

        public static void ClearError( this IValidatedEditor editor, IValidatingControl parent )
        {
            if ( parent.ErrorProvider != null )
            {
                // Setting a success result is how the error shown for this editor is cleared.
                parent.ErrorProvider.SetError( editor.Editor, ValidationResult.Success );
            }
        }

        private static IValidatingControl GetParentControl( this IValidatedEditor editor )
        {
            // Returns the first IValidatingControl in the order GetAncestors yields them, or null
            // if there is none.
            return editor.Editor.GetAncestors().OfType<IValidatingControl>().FirstOrDefault();
        }
    }
}
