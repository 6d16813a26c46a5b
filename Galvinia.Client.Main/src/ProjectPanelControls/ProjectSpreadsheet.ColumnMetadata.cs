/*
 * Describes the columns of a spreadsheet of segments and writes edited cell values back to the
 * model. An abstract base holds each column's display settings, delegates for reading, colouring,
 * parsing and dropdown options, and its unit lookup. Three subclasses route a value to the
 * segment's circuit, its connection or the segment itself. Each subclass's SetValue checks in turn
 * the editability delegate, that the current user owns the segment, and whether a required value
 * is present. It then parses the value, writes it and validates it against that entity's property
 * definitions. ColumnVisibility pairs a column title with its visibility and group.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Properties;
using Galvinia.Common.Base.Units;
using MindFusion.Spreadsheet;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Galvinia.Common.BizLib.EntityProperties;

namespace Galvinia.Client.Main.ProjectPanelControls
{
    public partial class ProjectSpreadsheet : DomainHeatTraceUserControl
    {
        /// <summary>
        /// Signature for parameterless callbacks raised when column visibility changes.
        /// </summary>
        private delegate void ColumnVisibilityChangedHandler();
    }

    /// <summary>
    /// Plain settable record of one column's title, visibility flag and group.
    /// </summary>
    public class ColumnVisibility
    {
        public string Title { get; set; }

        public bool IsVisible { get; set; }
        public ColumnGroup Grouping { get; set; }
    }

    class CircuitColumnMetadata : CompuTraceEntityColumnMetadata
    {
        /// <summary>
        /// Returns null both when the edit is refused and when no validator exists, so null does
        /// not mean the value was stored. A null value on a required column returns a failed
        /// IsNotNull result before anything is written.
        /// </summary>
        public override Galvinia.Common.BizLib.EntityValidation.ValidationResult SetValue(Segment segment, object value, Client.Model.IHeatTraceContext context)
        {
            var dataStore = context.ProjectDataStore;
            var referenceStore = context.ReferenceDataStore;

            if (IsEditable != null && !IsEditable(segment, value))
                return null;

            // Segments not owned by the current user are left unchanged silently, with no
            // validation result.
            if (!segment.IsOwnedByUser(context.CurrentUser))
                return null;

            if (IsRequired && value == null)
            {
                return new Galvinia.Common.BizLib.EntityValidation.ValidationResult(false,Common.BizLib.EntityValidation.ValidatorType.IsNotNull);
            }

            var parsedValue = this.GetParsedValue(segment, value, referenceStore);
            // Unboxing PropertyName to Circuit.PropertyMembers throws InvalidCastException if the
            // column was set up with a member of another enum type.
            var property = Common.BizLib.EntityProperties.Definitions.CircuitProperties.Default[(Circuit.PropertyMembers)PropertyName];
            // The value is stored before validation, so a value that fails validation is still on
            // the circuit. This write parses again, so a ParseValue delegate runs twice per edit.
            segment.Circuit.SetPropertyValue(PropertyName.ToString(), this.GetParsedValue(segment,value, referenceStore));
            
            if (property == null)//cannot validate because we don't know how
                return null;
            // The project store is passed as CompuTraceDataStore, or null if it is another type.
            return property.Validate(segment.Circuit, parsedValue, dataStore as CompuTraceDataStore);
           
        }

        public override ColumnGroup GetGrouping()
        {
            return ColumnGroup.Circuit;
        }
    }
    
    class ConnectionColumnMetadata : CompuTraceEntityColumnMetadata
    {
        /// <summary>
        /// Same sequence as the circuit column, but the value goes to segment.Connection and is
        /// checked against the connection property definitions.
        /// </summary>
        public override Galvinia.Common.BizLib.EntityValidation.ValidationResult SetValue(Segment segment, object value, Client.Model.IHeatTraceContext context)
        {
            var dataStore = context.ProjectDataStore;
            var referenceStore = context.ReferenceDataStore;

            if (IsEditable != null && !IsEditable(segment, value))
                return null;

            if (!segment.IsOwnedByUser(context.CurrentUser))
                return null;

            if (IsRequired && value == null)
            {
                return new Galvinia.Common.BizLib.EntityValidation.ValidationResult(false,Common.BizLib.EntityValidation.ValidatorType.IsNotNull);
            }

            var parsedValue = this.GetParsedValue(segment, value, referenceStore);
            // PropertyName must box a Connection.PropertyMembers value here.
            var property = Common.BizLib.EntityProperties.Definitions.ConnectionProperties.Default[(Connection.PropertyMembers)PropertyName];
            segment.Connection.SetPropertyValue(PropertyName.ToString(), this.GetParsedValue(segment, value, referenceStore));
            
            if (property == null)//cannot validate because we don't know how
                return null;
            return property.Validate(segment.Connection, parsedValue, dataStore as CompuTraceDataStore);
           
        }

        public override ColumnGroup GetGrouping()
        {
            return ColumnGroup.Connection;
        }
    }
    
    class SegmentColumnMetadata : CompuTraceEntityColumnMetadata
    {
        /// <summary>
        /// Same sequence, but it writes to and validates the segment itself through the segment
        /// property definitions.
        /// </summary>
        public override Galvinia.Common.BizLib.EntityValidation.ValidationResult SetValue(Segment segment, object value, Client.Model.IHeatTraceContext context)
        {
            var dataStore = context.ProjectDataStore;
            var referenceStore = context.ReferenceDataStore;

            if (IsEditable != null && !IsEditable(segment, value))
                return null;

            if (!segment.IsOwnedByUser(context.CurrentUser))
                return null;

            if (IsRequired && value == null)
            {
                return new Galvinia.Common.BizLib.EntityValidation.ValidationResult(false, Common.BizLib.EntityValidation.ValidatorType.IsNotNull);
            }

            var parsedValue = this.GetParsedValue(segment, value, referenceStore);
            var property = Common.BizLib.EntityProperties.Definitions.SegmentProperties.Default[(Segment.PropertyMembers)PropertyName];
            segment.SetPropertyValue(PropertyName.ToString(), this.GetParsedValue(segment, value, referenceStore));

            if (property == null)//cannot validate because we don't know how
                return null;
            return property.Validate(segment, parsedValue, dataStore as CompuTraceDataStore);

        }

        public override ColumnGroup GetGrouping()
        {
            return ColumnGroup.Segment;
        }
    }

    /// <summary>
    /// Shared column description; subclasses decide which entity receives writes and which group
    /// the column belongs to.
    /// </summary>
    abstract class CompuTraceEntityColumnMetadata
    {
        public Enum PropertyName { get; set; }
        /// <summary>
        /// Optional override used only by GetUnit; when null, the unit comes from PropertyName.
        /// </summary>
        public Enum PropertyMember { get; set; }
        public string Title { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsRequired { get; set; }
        /// <summary>
        /// Columns start visible unless turned off.
        /// </summary>
        public bool IsVisible { get; set; } = true;
        public int? Width { get; set; }

        public Func<Segment, object, bool> IsEditable { get; set; }
        /// <summary>
        /// Defaults to passing the raw value through unchanged.
        /// </summary>
        public Func<Segment, object, IReferenceDataStore, object> ParseValue { get; set; } = (segment, value, store) => value;
        public Func<Segment, object> ValueSelector { get; set; }
        public Func<Segment, Color> TextColorSelector { get; set; }

        public Func<Segment, IReferenceDataStore, IEnumerable<string>> GetDropdownOptions { get; set; }

        /// <summary>
        /// Overwrites PropertyName on this instance, so every later call, including GetUnit, uses
        /// the new property.
        /// </summary>
        public Common.BizLib.EntityValidation.ValidationResult SetValue(Segment segment, Enum propertyName, object value, Client.Model.IHeatTraceContext context)
        {
            PropertyName = propertyName;
            return SetValue(segment, value, context);
        }
        public abstract Common.BizLib.EntityValidation.ValidationResult SetValue(Segment segment, object value, Client.Model.IHeatTraceContext context);


        public abstract ColumnGroup GetGrouping();

        public UnitSpecification GetUnit(Segment segment)
        {
            // For example, with PropertyMember null and PropertyName set, the unit is looked up
            // for PropertyName in the project's unit system for that property.
            Enum propertyName = PropertyMember ?? PropertyName;
            return UnitSpecifications.GetUnit(propertyName, segment.Circuit.Project.Unit.GetUnitSystem(propertyName));
        }

        /// <summary>
        /// Falls back to the raw value when ParseValue has been set to null.
        /// </summary>
        protected object GetParsedValue(Segment segment, object value, IReferenceDataStore reference)
        {
            if (ParseValue != null)
                return ParseValue(segment, value, reference);
            return value;
        }
    }
}
