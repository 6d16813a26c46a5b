/*
 * Marks a transfer property with how it is serialized and where it falls in mapping order.
 * GetDtoSerializationAttribute resolves the setting, checking the same-named property of the
 * declaring type's MetadataType class before the property itself. With neither present, it returns
 * a Full default, so callers never receive null.
 */
using System;
using Galvinia.Common.Base;

namespace Galvinia.Collaboration.Common.DataTransfer
{
    //
    // Attribute to aid in object graph serialization/deserialization
    //
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    class DtoSerializationAttribute : Attribute
    {
        public e_DtoSerializationType DtoSerializationType { get; set; }
        /// <summary>
        /// Lower values are mapped earlier. The double.MaxValue default puts unnumbered properties
        /// last.
        /// </summary>
        public double SequenceNumber { get; set; }
        
        public DtoSerializationAttribute(e_DtoSerializationType type = e_DtoSerializationType.Full, double sequenceNumber = double.MaxValue)
        {
            this.DtoSerializationType = type;
            this.SequenceNumber = sequenceNumber;
        }


        public static DtoSerializationAttribute GetDtoSerializationAttribute(System.Reflection.PropertyInfo p)
        {
            // Reads only attributes declared on this property, not inherited ones.
            var foundAttribute = System.Linq.Enumerable.FirstOrDefault<DtoSerializationAttribute>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes<DtoSerializationAttribute>(p, false));
            DtoSerializationAttribute foundMetadataAttribute = null;
            var metaDataTypeAttr = System.Linq.Enumerable.FirstOrDefault<System.ComponentModel.DataAnnotations.MetadataTypeAttribute>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes<System.ComponentModel.DataAnnotations.MetadataTypeAttribute>(p.DeclaringType, false));
            if (metaDataTypeAttr != null)
            {
                var metaDataPropInfo = metaDataTypeAttr.MetadataClassType.GetProperty(p.Name);
                if (metaDataPropInfo != null)
                {
                    foundMetadataAttribute = System.Linq.Enumerable.FirstOrDefault<DtoSerializationAttribute>(System.Reflection.CustomAttributeExtensions.GetCustomAttributes<DtoSerializationAttribute>(metaDataPropInfo, false));
                }
            }
            
            // A metadata-class attribute overrides one on the property itself.
            return foundMetadataAttribute ?? foundAttribute ?? new DtoSerializationAttribute(e_DtoSerializationType.Full, double.MaxValue);
        }
    }
}
