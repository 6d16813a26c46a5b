/*
 * Base for property descriptors that pair a reflected entity property with a value kind and a
 * validator. It reads the property's value from an entity and produces display names that fall
 * back to "Failed" text when no localized name is set. It also maps the declaring type's name and
 * the property's name onto the table-type and property-member enums.
 */
using System.Diagnostics;
using System.Reflection;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using System;
using static Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;

namespace Galvinia.Common.BizLib.EntityProperties
{
    [DebuggerDisplay("{PropertyValueType}Property: {EntityTypeDisplayName}.{EntityPropertyDisplayName}")]
    public abstract class ValidatableProperty : IValidatableProperty
    {
        public PropertyInfo EntityPropertyInfo { get; protected set; }

        public PropertyValueType PropertyValueType { get; protected set; }

        public Validator<ICompuTraceEntity> Validate { get; protected set; }

        /// <summary>
        /// Reads the value through reflection, so EntityPropertyInfo must already be set by a
        /// subclass and the entity must be an instance of the type that declares it.
        /// </summary>
        public object GetValue(ICompuTraceEntity entity)
        {
            try
            {
                return EntityPropertyInfo.GetValue(entity);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public virtual string EntityTypeDisplayName
        {
            get
            {
                // Without a localized name, the result is the "Failed" prefix followed by the
                // declaring type's name.
                return LocalizedEntityTypeDisplayName ?? "Failed (IValidatableProperty - EntityTypeDisplayName) :" + EntityPropertyInfo.DeclaringType.Name;
            }
        }

        public string LocalizedEntityTypeDisplayName { get; set; }
        public virtual string EntityPropertyDisplayName
        {
            get
            {
                // Uses the same fallback for the property name, title-casing the identifier with
                // IdentifierToTitleCase.
                return LocalizedPropertyName ?? "Failed (IValidatableProperty) :" + EntityPropertyInfo.Name.IdentifierToTitleCase();
            }
        }

        public string LocalizedPropertyName { get; set; }

        /// <summary>
        /// Parses the declaring type's name into CompuTraceTableTypes, so the entity class name has
        /// to match a member of that enum.
        /// </summary>
        public CompuTraceTableTypes EntityTableType { get { return EnumHelper.ParseEnum<CompuTraceTableTypes>(EntityPropertyInfo.DeclaringType.Name); } }

        public Enum EntityPropertyMember
        {
            get
            {
                // Looks in the public members enum first and the private one second. It returns
                // null if there is no public enum type, or if the property name is in neither
                // enum. Example: a name defined in both enums returns the public member.
                Type publicType = EntityTableType.GetPropertyMembersType(false);
                Type privateType = EntityTableType.GetPropertyMembersType(true);
                if (publicType == null)
                    return null;
                if (Enum.IsDefined(publicType, EntityPropertyInfo.Name))
                    return (Enum)Enum.Parse(publicType, EntityPropertyInfo.Name);
                if (privateType != null && Enum.IsDefined(privateType, EntityPropertyInfo.Name))
                    return (Enum)Enum.Parse(privateType, EntityPropertyInfo.Name);
                return null;
            }
        }

        protected ValidatableProperty()
        {
            // Starts with the None validator, so Validate holds a validator even if a subclass
            // never assigns one.
            Validate = ValidatorFactory<ICompuTraceEntity>.None;
        }
    }
}
