/*
 * Holds the static catalogue of spreadsheet columns, shared by all instances: every column that
 * can be shown, the default ones and the locked ones. Each grid row is a Segment, and circuit and
 * connection columns reach their data through segment.Circuit and segment.Connection. Each column
 * entry pairs a property name and title with delegates. ValueSelector gives the cell value,
 * GetDropdownOptions the choice strings, ParseValue turns edited text into a domain value, and
 * IsEditable decides for each segment whether the cell may change. Lookup columns take both their
 * choices and their parsed objects from the same filtered data-source call. Several columns show
 * "N/A", offer no choices or lock, depending on another column's value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using System.CodeDom.Compiler;
using MindFusion.Diagramming;
using MindFusion.Diagramming.WinForms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Galvinia.Client.Main.ProjectPanelControls
{
    public partial class ProjectSpreadsheet
    {
        /// <summary>
        /// Names of the default columns. They are written as string literals rather than through
        /// the PropertyMembers constants that _columns uses, so the compiler does not check them
        /// against those constants. The list is static and mutable, so a change made through it at
        /// run time is seen by every spreadsheet instance.
        /// </summary>
        private static List<string> _defaultColumns = new List<string>
            {
                "DesignStatus",
                "CircuitName",
                "PipeSize",
                "PipeLength",
                "PipeTouchingInsulationType",
                "PipeTouchingInsulationDimension",
                "InsulationSize",
                "MaxExposureTemp",
                "MaxIntermittentExposure",
                "Voltage",
                "CircuitBreakerSize"
            };

        /// <summary>
        /// Names of the columns locked against editing, also as string literals. Design status is
        /// locked a second time by its own IsEditable, which returns false. The circuit name entry
        /// in _columns sets no ParseValue.
        /// </summary>
        private static List<string> _readOnlyColumns = new List<string> {
            "DesignStatus",
            "CircuitName"
        };

        private static List<CompuTraceEntityColumnMetadata> _columns = new List<CompuTraceEntityColumnMetadata>
        {
            new CircuitColumnMetadata
            {
                // This is the only entry that sets Width; all the others keep the metadata type's
                // default. With an empty title, the column shows only the symbol text from
                // GetDesignStatusSymbol, coloured by GetDesignStatusSymbolColor. Its IsEditable
                // always returns false.
                Width = 14,
                PropertyName = DesignCircuit.PropertyMembers.DesignStatus,
                Title = "",
                ValueSelector = GetDesignStatusSymbol,
                TextColorSelector = GetDesignStatusSymbolColor,
                IsEditable = (segment, column) => false
            },
            new CircuitColumnMetadata
            {
                IsRequired = true,
                PropertyName = Circuit.PropertyMembers.CircuitName,
                Title = "Design Reference",
                ValueSelector = segment => segment.Circuit.CircuitName
            },
            new ConnectionColumnMetadata
            {
                IsRequired = true,
                PropertyName = Connection.PropertyMembers.ConnectionName,
                Title = "Connection Name",
                ValueSelector = segment => segment.Connection.ConnectionName
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.AnalysisType,
                Title = "Analysis Type",
                ValueSelector = segment => segment.Circuit.AnalysisType?.AnalysisTypeName,
                ParseValue = (segment, value, store) => CircuitProperties.Default.GetDataSourceList(segment.Circuit, store.AnalysisTypes).FirstOrDefault(t => t.AnalysisTypeName.Equals(value)),
                GetDropdownOptions = (segment, store) => CircuitProperties.Default.GetDataSourceList(segment.Circuit, store.AnalysisTypes).Select(t => t.AnalysisTypeName)
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.CircuitConfiguration,
                Title = "Circuit Configuration",
                ValueSelector = segment => segment.Circuit.CircuitConfiguration?.CircuitConfigurationName,
                ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.CircuitConfigurations)
                    .FirstOrDefault(t => t.CircuitConfigurationName.Equals(value)),
                GetDropdownOptions = (segment, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.CircuitConfigurations)
                    .Select(t => t.CircuitConfigurationName)
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.Voltage,
                 Title = "Voltage",
                 ValueSelector = segment => segment.Circuit.Voltage,
                 ParseValue = (segment, value, store) => Convert.ToDouble(value)
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.CustomPropertyMembers.HeaterVoltage,
                Title = "Heater Voltage",
                ValueSelector = segment => segment.Circuit.HeaterVoltage,
                 ParseValue = (segment, value, store) => Convert.ToDouble(value),
                IsEditable = (segment, column) => false
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.CircuitBreakerSize,
                Title = "Circuit Breaker Size",
                ValueSelector = segment => segment.Circuit.CircuitBreakerSize,
                ParseValue = (segment, value, store) => Convert.ToInt32(value)
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.CircuitBreakerType,
                Title = "Circuit Breaker Type",
                ValueSelector = segment => segment.Circuit.CircuitBreakerType?.CircuitBreakerTypeName,
                ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.CircuitBreakerTypes)
                    .FirstOrDefault(t => t.CircuitBreakerTypeName.Equals(value)),
                GetDropdownOptions = (segment, store) => CircuitProperties.Default.
                GetDataSourceList(segment.Circuit, store.CircuitBreakerTypes)
                .Select(t => t.CircuitBreakerTypeName)
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.AllHeaterSetsOnSingleBreaker,
                Title = "All Heater Sets On Single Breaker",
                ValueSelector = segment => segment.Circuit.AllHeaterSetsOnSingleBreaker,
                ParseValue = (segment, value, store) => Convert.ToBoolean(value),
                GetDropdownOptions = (segment, store) => new List<string> {"True", "False"}
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.MaintenanceTemp,
                Title = "Maintenance Temp.",
                ValueSelector = segment => segment.Circuit.MaintenanceTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.MaxExposureTemp,
                Title = "Max Process Temp.",
                ValueSelector = segment => segment.Connection.MaxExposureTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.MaxIntermittentExposure,
                Title = "Max. Upset Process",
                ValueSelector = segment => segment.Connection.MaxIntermittentExposure,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.MaxProductTemp,
                Title = "Max. Product Temp.",
                ValueSelector = segment => segment.Connection.MaxProductTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.MinAmbientTemp,
                Title = "Min. Ambient",
                ValueSelector = segment => segment.Connection.MinAmbientTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.MaxAmbientTemp,
                Title = "Max. Ambient",
                ValueSelector = segment => segment.Connection.MaxAmbientTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.StartUpAmbientTemp,
                Title = "Start Up Ambient",
                ValueSelector = segment => segment.Connection.StartUpAmbientTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.ElectricalStandardsClass,
                Title = "Class",
                ValueSelector = segment => segment.Circuit.ElectricalStandardsClass?.ClassName,
                ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.ElectricalStandardsClasses)
                    .FirstOrDefault(c => c.ClassName.Equals(value)),
                GetDropdownOptions = (segment, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.ElectricalStandardsClasses)
                    .Select(t => t.ClassName)
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.ElectricalStandardsDivisionOrZone,
                Title = "Division",
                ValueSelector = segment => segment.Circuit.ElectricalStandardsDivisionOrZone?.DivisionOrZoneName,
                ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.ElectricalStandardsDivisionOrZones)
                    .FirstOrDefault(z => z.DivisionOrZoneName.Equals(value)),
                GetDropdownOptions = (segment, store) => segment.Circuit.ElectricalStandardsClass.IsOrdinary
                    ? new List<string>()
                    : CircuitProperties.Default
                        .GetDataSourceList(segment.Circuit, store.ElectricalStandardsDivisionOrZones)
                        .Select(t => t.DivisionOrZoneName),
                IsEditable = (segment, column) => !segment.Circuit.ElectricalStandardsClass.IsOrdinary
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.ElectricalStandardsGroup,
                 Title = "Group",
                 ValueSelector = segment => segment.Circuit.ElectricalStandardsGroup?.GroupName,
                 ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.ElectricalStandardsClasses)
                    .SelectMany(esc => esc.ElectricalStandardsGroups)
                    .FirstOrDefault(g => g.GroupName.Equals(value)),
                 GetDropdownOptions = (segment, store) => GetElectricalStandardsGroupListBoxContents(segment, store),
                 IsEditable = (segment, column) => !segment.Circuit.ElectricalStandardsClass.IsOrdinary && segment.Circuit.ElectricalStandardsDivisionOrZone != null
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.TClass,
                Title = "T-Class",
                ValueSelector = segment =>
                {
                    // A circuit without a T-Class shows the placeholder "Specify AIT", which is
                    // also the first dropdown choice. Picking it makes ParseValue find no T-Class
                    // of that name, unless one is named so, and return null, which leaves TClass
                    // empty. An empty TClass is what lets the Autoignition Temp. column become
                    // editable when the class is not ordinary.
                    if (segment.Circuit.TClass == null)
                    {
                        // Spelled the same as the placeholder inserted at the head of the dropdown
                        // list, so the displayed value and the offered choice are identical
                        // strings.
                        return "Specify AIT";
                    }

                    // Reached only when a T-Class is set, so this yields its name.
                    return segment.Circuit.TClass?.TClassName;
                },
                ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.TClasses).FirstOrDefault(t => t.TClassName.Equals(value)),
                GetDropdownOptions = (segment, store) =>
                {
                    // Choices come from the store's T-Classes, filtered by CircuitProperties for
                    // this circuit. This is the same call ParseValue makes, so any name offered
                    // here can be looked up again by name.
                    var list = CircuitProperties.Default.GetDataSourceList(segment.Circuit, store.TClasses).Select(t => t.TClassName).ToList();
                    // Index 0 puts the placeholder ahead of the real names: for T-Class names A
                    // and B the list becomes "Specify AIT", A, B.
                    list.Insert(0, "Specify AIT");

                    // For an ordinary electrical class the prepared list is dropped and no choices
                    // are offered. This matches IsEditable, which locks the column for ordinary
                    // classes.
                    if (segment.Circuit.ElectricalStandardsClass.IsOrdinary)
                    {
                        // Returns an empty list rather than null, so the result can be enumerated
                        // without a null check.
                        return new List<string>();
                    }

                    // Non-ordinary class: the placeholder followed by the filtered T-Class names.
                    return list;
                },
                IsEditable = (segment, column) => !segment.Circuit.ElectricalStandardsClass.IsOrdinary
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.AutoignitionTemp,
                Title = "Autoignition Temp.",
                ValueSelector = segment => segment.Circuit.AutoignitionTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = (segment, column) => segment.Circuit.TClass == null && !segment.Circuit.ElectricalStandardsClass.IsOrdinary,
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.AllowSpiraling,
                Title = "Allow Spiraling",
                ValueSelector = segment => segment.Circuit.AllowSpiraling,
                ParseValue = (segment, value, store) => Convert.ToBoolean(value),
                 GetDropdownOptions = (segment, store) => new List<string> {"True", "False"}
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.CustomerCircuitNumber,
                 Title = "Customer Circuit #",
                 ValueSelector = segment => segment.Circuit.CustomerCircuitNumber,
                 ParseValue = (segment, value, store) => Convert.ToString(value),
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.ExternalReferenceNumber,
                Title = "Circuit Ext. Ref. #",
                ValueSelector = segment => segment.Circuit.ExternalReferenceNumber,
                 ParseValue = (segment, value, store) => Convert.ToString(value),
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.ChemicalExposure,
                Title = "Chemical Exposure",
                ValueSelector = segment => segment.Connection.ChemicalExposure?.ChemicalExposureName,
                ParseValue = (segment, value, store) => ConnectionProperties.Default
                    .GetDataSourceList(segment.Connection, store.ChemicalExposures)
                    .FirstOrDefault(c => c.ChemicalExposureName.Equals(value)),
                GetDropdownOptions = (segment, store) => ConnectionProperties.Default
                    .GetDataSourceList(segment.Connection, store.ChemicalExposures)
                    .Select(c => c.ChemicalExposureName)
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.Wind,
                Title = "Wind",
                ValueSelector = segment => segment.Connection.Wind,
                ParseValue = (segment, value, store) => Convert.ToInt32(value)
            },
            new CircuitColumnMetadata
            {
                IsRequired = true,
                PropertyName = Circuit.PropertyMembers.TemperatureControlType,
                Title = "Temperature Control Type",
                ValueSelector = segment => segment.Circuit.TemperatureControlType?.TemperatureControlTypeName,
                ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.TemperatureControlTypes)
                    .FirstOrDefault(t => t.TemperatureControlTypeName.Equals(value)),
                GetDropdownOptions = (segment, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.TemperatureControlTypes)
                    .Select(t => t.TemperatureControlTypeName),
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.CustomPropertyMembers.TemperatureSensingSegment,
                Title = "Sensor Segment",
                ValueSelector = segment =>
                {
                    // The sensor segment applies to three control types. PipeSensed is tested here
                    // through TemperatureControlTypeID compared with the enum cast to int.
                    // E_AmbientSensingControlWithLimiter and
                    // E_DigitalControllerWithAmbientAndCableSensors are tested through EnumValue.
                    // Any other type shows "N/A". The dropdown and IsEditable test the same three
                    // types, all through EnumValue.
                    if (segment.Circuit.TemperatureControlType.TemperatureControlTypeID != (int)e_TemperatureControl.PipeSensed
                    && segment.Circuit.TemperatureControlType.EnumValue != e_TemperatureControl.E_AmbientSensingControlWithLimiter
                    && segment.Circuit.TemperatureControlType.EnumValue != e_TemperatureControl.E_DigitalControllerWithAmbientAndCableSensors)
                    {
                        // Placeholder for control types outside those three.
                        return "N/A";
                    }

                    // Null when no sensing segment has been chosen yet. ParseValue searches this
                    // circuit's own Segments by name rather than a store list, so when two
                    // segments share a name the first one is taken.
                    return segment.Circuit.TemperatureSensingSegment?.SegmentName;
                },
                ParseValue = (segment, value, store) => segment.Circuit.Segments.FirstOrDefault(s => s.SegmentName.Equals(value)),
                GetDropdownOptions = (segment, store) =>
                {
                    // Tests the same three types as the value selector and IsEditable. A control
                    // type added to one of these tests but not the others would show a value with
                    // no choices, or offer choices for a locked cell.
                    if (segment.Circuit.TemperatureControlType.EnumValue != e_TemperatureControl.PipeSensed
                    && segment.Circuit.TemperatureControlType.EnumValue != e_TemperatureControl.E_AmbientSensingControlWithLimiter
                    && segment.Circuit.TemperatureControlType.EnumValue != e_TemperatureControl.E_DigitalControllerWithAmbientAndCableSensors)
                    {
                        // No choices for control types outside the three.
                        return new List<string>();
                    }

                    // Offers every segment of the circuit by name, the row's own segment included,
                    // in the order of the circuit's Segments.
                    return segment.Circuit.Segments.Select(s => s.SegmentName);
                },
                IsEditable = (segment, column) => segment.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.PipeSensed
                || segment.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.E_AmbientSensingControlWithLimiter
                || segment.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.E_DigitalControllerWithAmbientAndCableSensors,
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.AmbientSensingSetpoint,
                Title = "Amb. Sensing Setpoint",
                ValueSelector = segment =>
                {
                    // What is shown depends on the circuit's CanSetAmbientSensingSetpoint flag.
                    // Whether the cell is editable depends on the control type being AmbientSensed
                    // or E_DigitalControllerWithAmbientSensor. These are two separate tests.
                    if (segment.Circuit.CanSetAmbientSensingSetpoint == false)
                    {
                        // Placeholder when CanSetAmbientSensingSetpoint is false.
                        return "N/A";
                    }

                    // Converted to a string so both branches return the same type, and "N/A" and a
                    // number can share the column.
                    return segment.Circuit.AmbientSensingSetpoint.ToString();
                },
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = (segment, column) => segment.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.AmbientSensed
                || segment.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.E_DigitalControllerWithAmbientSensor
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.ControlLimitedSetpoint,
                Title = "Limiter Setpoint",
                ValueSelector = segment =>
                {
                    // Same pattern as the ambient setpoint. CanSetControlLimitedSetpoint decides
                    // what is shown, and only E_AmbientSensingControlWithLimiter makes the cell
                    // editable.
                    if (segment.Circuit.CanSetControlLimitedSetpoint == false)
                    {
                        // Placeholder when CanSetControlLimitedSetpoint is false.
                        return "N/A";
                    }

                    // The setpoint as text. Edits are read back with Convert.ToInt32, so "65"
                    // becomes 65.
                    return segment.Circuit.ControlLimitedSetpoint.ToString();
                },
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = (segment, column) => segment.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.E_AmbientSensingControlWithLimiter
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.UserSpecifiedTraceRatio,
                Title = "User Specified Trace Ratio",
                ValueSelector = segment => segment.Connection.UserSpecifiedTraceRatio,
                ParseValue = (segment, value, store) => Convert.ToBoolean(value),
                GetDropdownOptions = (segment, store) => new List<string> {"True", "False"}
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.NumberOfHeaterSets,
                Title = "Number of Heater Sets",
                ValueSelector = segment =>
                {
                    // The heater set count is shown only when the connection's
                    // UserSpecifiedTraceRatio flag is on. That flag is set through the True/False
                    // column just before this one, and IsEditable tests the same flag.
                    if (segment.Connection.UserSpecifiedTraceRatio == false)
                    {
                        // Placeholder while UserSpecifiedTraceRatio is false.
                        return "N/A";
                    }

                    // Shown as text. ParseValue uses Convert.ToInt32, so "3" becomes 3 and "3.5"
                    // throws FormatException.
                    return segment.Connection.NumberOfHeaterSets.ToString();
                },
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = (segment, column) => segment.Connection.UserSpecifiedTraceRatio
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.TraceRatioPerHeaterSet,
                Title = "Trace Ratio Per Heater Set",
                ValueSelector = segment =>
                {
                    // Controlled by the same UserSpecifiedTraceRatio flag as the heater set count,
                    // for both display and editing.
                    if (segment.Connection.UserSpecifiedTraceRatio == false)
                    {
                        // Placeholder while UserSpecifiedTraceRatio is false.
                        return "N/A";
                    }

                    // Text form of the ratio. Edits parse through Convert.ToInt32, so only
                    // whole-number text is accepted.
                    return segment.Connection.TraceRatioPerHeaterSet.ToString();
                },
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = (segment, column) => segment.Connection.UserSpecifiedTraceRatio
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.CustomPropertyMembers.PipeTraceRatio,
                 Title = "Pipe Trace Ratio",
                 ValueSelector = segment => segment.Connection.PipeTraceRatio,
                 ParseValue = (segment, value, store) => Convert.ToInt32(value),
                 IsEditable = (segment, column) => false
            },
            new ConnectionColumnMetadata
            {
                IsRequired = true,
                PropertyName = Connection.PropertyMembers.IsParallelHeater,
                Title = "Heater Style",
                ValueSelector = segment =>
                {
                    // Maps the boolean to "Parallel" or "Series". ParseValue returns true only for
                    // the exact, case-sensitive string "Parallel"; "Series" and any other text
                    // give false.
                    return segment.Connection.IsParallelHeater ? "Parallel" : "Series";
                },
                ParseValue = (segment, value, store) => value.Equals("Parallel"),
                GetDropdownOptions = (segment, store) => new List<string> {"Parallel", "Series"}
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.IsCableFamilyUserSelected,
                Title = "User Selects Heater Family (Y/N)",
                ValueSelector = segment => segment.Connection.IsCableFamilyUserSelected ? "YES" : "NO",
                ParseValue = (segment, value, store) => value.Equals("YES"),
                GetDropdownOptions = (segment, store) => new List<string> {"YES", "NO"}
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.CableFamily,
                Title = "Heater Family Selection",
                ValueSelector = segment =>
                {
                    // The heater family is shown only when IsCableFamilyUserSelected is true,
                    // which is set through the YES/NO column just before this one. The same flag
                    // controls editing here. The Selected Heater column needs this flag and also a
                    // non-null CableFamily.
                    if (segment.Connection.IsCableFamilyUserSelected == false)
                    {
                        // Placeholder while IsCableFamilyUserSelected is false.
                        return "N/A";
                    }

                    // The family name, or null when none has been chosen.
                    return segment.Connection.CableFamily?.CableFamilyName;
                },
                ParseValue = (segment, value, store) => ConnectionProperties.Default
                    .GetDataSourceList(segment.Connection, store.CableFamilies)
                    .FirstOrDefault(c => c.CableFamilyName.Equals(value)),
                GetDropdownOptions = (segment, store) => ConnectionProperties.Default
                    .GetDataSourceList(segment.Connection, store.CableFamilies)
                    .Select(c => c.CableFamilyName),
                IsEditable = (segment, column) => segment.Connection.IsCableFamilyUserSelected,
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.UseSameHeaterForAllSegments,
                Title = "Use Same Heater for All Segments (Y/N)",
                ValueSelector = segment => segment.Connection.UseSameHeaterForAllSegments ? "YES" : "NO",
                ParseValue = (segment, value, store) => value.Equals("YES"),
                GetDropdownOptions = (segment, store) => new List<string> {"YES", "NO"}
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.InstallationMethod,
                Title = "Installation Method",
                ValueSelector = segment => segment.Connection.InstallationMethod?.InstallationMethodName,
                ParseValue = (segment, value, store) => ConnectionProperties.Default
                    .GetDataSourceList(segment.Connection, store.InstallationMethods)
                    .FirstOrDefault(t => t.InstallationMethodName.Equals(value)),
                GetDropdownOptions = (segment, store) => ConnectionProperties.Default
                    .GetDataSourceList(segment.Connection, store.InstallationMethods)
                    .Select(t => t.InstallationMethodName)
            },
            new ConnectionColumnMetadata
            {
                PropertyName = Connection.PropertyMembers.IsChannelAboveCenterline,
                Title = "Channel ABOVE/BELOW Centerline",
                ValueSelector = segment => segment.Connection.IsChannelAboveCenterline == true ? "ABOVE" : "BELOW",
                ParseValue = (segment, value, store) => value.Equals("ABOVE"),
                GetDropdownOptions = (segment, store) => new List<string> {"ABOVE", "BELOW"},
                IsEditable = (segment, column) => segment.Connection.InstallationMethod?.EnumValue == e_InstallationMethod.IS_ChannelTah
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.HeatUpInitialTemp,
                Title = "Heat Up Initial Temperature",
                ValueSelector = segment => segment.Circuit.HeatUpInitialTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = IsEditableHeatupCooldown,
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.HeatUpFinalTemp,
                Title = "Heat Up Final Temperature",
                 ValueSelector = segment => segment.Circuit.HeatUpFinalTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = IsEditableHeatupFinalTemp,
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.CoolDownInitialTemp,
                Title = "Cool Down Initial Temperature",
                ValueSelector = segment => segment.Circuit.CoolDownInitialTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = IsEditableHeatupCooldown,
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.CoolDownFinalTemp,
                Title = "Cool Down Final Temperature",
                ValueSelector = segment => segment.Circuit.CoolDownFinalTemp,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
                IsEditable = IsEditableCooldownFinalTemp,
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.DesiredTimeToTemp,
                Title = "Desired Time to Temperature",
                ValueSelector = segment => segment.Circuit.DesiredTimeToTemp,
                ParseValue = (segment, value, store) => Convert.ToDouble(value),
                IsEditable = IsEditableHeatupCooldown,
            },
            new CircuitColumnMetadata
            {
                PropertyName = Circuit.PropertyMembers.ProcessFluid,
                Title = "Heat Up / Cool Down Product Type",
                ValueSelector = segment => segment.Circuit.ProcessFluid?.ProcessFluidName ?? "N/A",
                ParseValue = (segment, value, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.ProcessFluids)
                    .FirstOrDefault(pf => pf.ProcessFluidName.Equals(value)),
                GetDropdownOptions = (segment, store) => CircuitProperties.Default
                    .GetDataSourceList(segment.Circuit, store.ProcessFluids)
                    .Select(pf => pf.ProcessFluidName)
            },
            new SegmentColumnMetadata
            {
                IsRequired = true,
                PropertyName = Segment.PropertyMembers.PipeType,
                Title = "Pipe Type",
                ValueSelector = segment => segment.PipeType?.PipeTypeName,
                ParseValue = (segment, value, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.PipeTypes)
                    .FirstOrDefault(p => p.PipeTypeName.Equals(value)),
                GetDropdownOptions = (segment, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.PipeTypes)
                    .Select(p => p.PipeTypeName)
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.PipeSize,
                Title = "Pipe Size",
                ValueSelector = segment => segment.PipeSize?.NominalDiameter,
                ParseValue = (segment, value, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.PipeSizes)
                    .FirstOrDefault(ps => ps.NominalDiameter.ToString().Equals(value)),
                GetDropdownOptions = (segment, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.PipeSizes)
                    .Select(p => p.NominalDiameter.ToString())
            },
            new SegmentColumnMetadata
            {
                 PropertyName = Segment.PropertyMembers.PipeLength,
                 Title = "Pipe Length",
                 ValueSelector = segment => segment.PipeLength,
                 ParseValue = (segment, value, store) => Convert.ToDouble(value)
             },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.SafetyFactor,
                 Title = "Safety Factor",
                 ValueSelector = segment => segment.SafetyFactor,
                ParseValue = (segment, value, store) => Convert.ToInt32(value),
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.CustomPropertyMembers.IsInsulated,
                Title = "Insulation (One Layer / Two Layers)",
                ValueSelector = segment => segment.NumberOfInsulationLayers > 1 ? "TWO" : "ONE",
                ParseValue = (segment, value, store) => value.Equals("ONE") ? 1M : 2M,
                GetDropdownOptions = (segment, store) => new List<string> {"ONE", "TWO"}
            },
            new SegmentColumnMetadata
            {
                IsRequired = true,
                PropertyName = Segment.PropertyMembers.PipeTouchingInsulationType,
                Title = "Insulation Inner Layer Type",
                ValueSelector = segment => segment.PipeTouchingInsulationType?.InsulationTypeName,
                ParseValue = (segment, value, store) => SegmentProperties.Default
                    .GetDataSourceList(Segment.PropertyMembers.PipeTouchingInsulationType, segment, store.InsulationTypes)
                    .FirstOrDefault(i => i.InsulationTypeName.Equals(value)),
                GetDropdownOptions = (segment, store) => SegmentProperties.Default
                    .GetDataSourceList(Segment.PropertyMembers.PipeTouchingInsulationType, segment, store.InsulationTypes)
                    .Select(i => i.InsulationTypeName)
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.PipeTouchingInsulationDimension,
                PropertyMember = InsulationDimension.PropertyMembers.Thickness,
                Title = "Insulation Inner Layer Thickness",
                ValueSelector = segment => segment.PipeTouchingInsulationDimension?.Thickness,
                ParseValue = (segment, value, store) =>
                {
                    var dblValue = Convert.ToDouble(value);
                    // Candidates are the dimensions of the segment's current inner insulation
                    // type, not a store-wide list. The inner type therefore has to be set before a
                    // thickness for it can be found.
                    return SegmentProperties.Default
                    .GetDataSourceList(Segment.PropertyMembers.PipeTouchingInsulationDimension, segment, segment.PipeTouchingInsulationType?.InsulationDimensions)
                    .FirstOrDefault(i => i.Thickness.Equals(dblValue));
                },
                GetDropdownOptions = (segment, store) => SegmentProperties.Default
                .GetDataSourceList(Segment.PropertyMembers.PipeTouchingInsulationDimension, segment, segment.PipeTouchingInsulationType?.InsulationDimensions)
                .Select(i => i.Thickness.ToString())
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.NonPipeTouchingInsulationType,
                Title = "Insulation Outer Layer Type",
                ValueSelector = segment =>
                {
                    // With one layer or none there is no outer layer, so the cell shows "N/A".
                    // With two or more layers it shows the outer type name, or null if none is
                    // set.
                    if (segment.NumberOfInsulationLayers <= 1)
                    {
                        // Placeholder when NumberOfInsulationLayers is at most 1.
                        return "N/A";
                    }
                    else
                    {
                        // The outer type name, or null when not yet chosen.
                        return  segment.NonPipeTouchingInsulationType?.InsulationTypeName;
                    }
                },
                ParseValue = (segment, value, store) => SegmentProperties.Default
                    .GetDataSourceList(Segment.PropertyMembers.NonPipeTouchingInsulationType, segment, store.InsulationTypes)
                    .FirstOrDefault(i => i.InsulationTypeName.Equals(value)),
                GetDropdownOptions = (segment, store) => 
                {
                    // Choices follow the same layer test as the displayed value and IsEditable.
                    if (segment.NumberOfInsulationLayers <= 1)
                    {
                        // No choices with a single layer or none.
                        return new List<string>();
                    }
                    else
                    {
                        // Outer types come from the store's insulation types, filtered for the
                        // outer-layer property. This is the same call ParseValue uses.
                        return SegmentProperties.Default
                        .GetDataSourceList(Segment.PropertyMembers.NonPipeTouchingInsulationType, segment, store.InsulationTypes)
                        .Select(i => i.InsulationTypeName);
                    }
                },
                IsEditable = (segment, column) => segment.NumberOfInsulationLayers > 1
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.NonPipeTouchingInsulationDimension,
                PropertyMember = InsulationDimension.PropertyMembers.Thickness,
                Title = "Insulation Outer Layer Thickness",
                ValueSelector = segment => segment.NonPipeTouchingInsulationDimension?.Thickness,
                ParseValue = (segment, value, store) =>
                {
                    // Parsed and matched exactly as for the inner layer, but the candidate list is
                    // the outer type's dimensions.
                    var dblValue = Convert.ToDouble(value);
                    // Reads NonPipeTouchingInsulationType directly. IsEditable allows editing only
                    // when that type is non-null and the segment has more than one layer.
                    return SegmentProperties.Default
                    .GetDataSourceList(Segment.PropertyMembers.NonPipeTouchingInsulationDimension, segment, segment.NonPipeTouchingInsulationType.InsulationDimensions)
                    .FirstOrDefault(i => i.Thickness.Equals(dblValue));
                },
                GetDropdownOptions = (segment, store) =>
                {
                    // With no outer type there are no thicknesses to offer.
                    if (segment.NonPipeTouchingInsulationType == null)
                    {
                        // An empty list rather than null, as in the other option delegates.
                        return new List<string>();
                    }

                    return SegmentProperties.Default
                    .GetDataSourceList(Segment.PropertyMembers.NonPipeTouchingInsulationDimension, segment, segment.NonPipeTouchingInsulationType?.InsulationDimensions)
                    .Select(i => i.Thickness.ToString());
                },
                IsEditable = (segment, column) => segment.NumberOfInsulationLayers > 1 && segment.NonPipeTouchingInsulationType != null
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.InsulationSize,
                PropertyMember = InsulationDimension.PropertyMembers.InsulationSizeID,
                Title = "Insulation Sizing",
                ValueSelector = segment => segment.InsulationSize?.InsulationSizeName,
                ParseValue = (segment, value, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.InsulationSizes)
                    .FirstOrDefault(i => i.InsulationSizeName.Equals(value)),
                GetDropdownOptions = (segment, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.InsulationSizes)
                    .Select(i => i.InsulationSizeName)
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.WeatherBarrier,
                Title = "Weather Barrier",
                ValueSelector = segment => segment.WeatherBarrier.WeatherBarrierName,
                ParseValue = (segment, value, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.WeatherBarriers)
                    .FirstOrDefault(w => w.WeatherBarrierName.Equals(value)),
                GetDropdownOptions = (segment, store) => SegmentProperties.Default
                    .GetDataSourceList(segment, store.WeatherBarriers)
                    .Select(w => w.WeatherBarrierName)
            },
            new SegmentColumnMetadata
            {
                IsRequired = true,
                PropertyName = Segment.PropertyMembers.SegmentName,
                Title = "Segment Name",
                ValueSelector = segment => segment.SegmentName
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.Module,
                Title = "Module",
                ValueSelector =  segment => segment.Module
             },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.WorkPackage,
                Title = "Work Package",
                ValueSelector = segment => segment.WorkPackage
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.Area,
                Title = "Area",
                ValueSelector = segment => segment.Area
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.CustomerLineNumber,
                Title = "Customer Line #",
                ValueSelector = segment => segment.CustomerLineNumber
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.ExternalReferenceNumber,
                Title = "Segment Ext. Ref. #",
                ValueSelector = segment => segment.ExternalReferenceNumber
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.CustomerDrawingNumber,
                Title = "Customer Drawing #",
                ValueSelector = segment => segment.CustomerDrawingNumber
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.IsCableUserSelected,
                Title = "User Selects Heater (Y/N)",
                ValueSelector = segment => segment.IsCableUserSelected ? "YES" : "NO",
                ParseValue = (segment, value, store) => value.Equals("YES"),
                GetDropdownOptions = (segment, store) => new List<string> {"YES", "NO"},
                IsEditable = (segment, column) => !segment.Connection.UseSameHeaterForAllSegments,
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.Cable,
                Title = "Selected Heater",
                ValueSelector = segment => segment.Cable?.CatalogNumber,
                ParseValue = (segment, value, store) => ConnectionProperties.Default
                     .GetDataSourceList(segment.Connection, store.CableFamilies)
                     .SelectMany(cf => cf.Cables)
                     .FirstOrDefault(c => c.CatalogNumber == value.ToString()),
                GetDropdownOptions = (segment, store) => ConnectionProperties.Default
                    .GetDataSourceList(segment.Connection, store.CableFamilies)
                    .Where(hspp => !hspp.Deprecated)
                    .SelectMany(cf => cf.Cables)
                    .Where(c => c.CableFamily.ID == segment.Connection.CableFamily.ID && c.CatalogFormatArg2 == 1)
                    .Select(cb => cb.CatalogNumber),
                // Circuits/segments are not editable until a heater family has been selected.
                IsEditable = (segment, column) => segment.Connection.IsCableFamilyUserSelected && segment.Connection.CableFamily != null
                                               && (segment.Connection.UseSameHeaterForAllSegments == false) && segment.IsCableUserSelected
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.TerminationAllowance,
                Title = "Termination Allowance",
                ValueSelector = segment => segment.TerminationAllowance,
                ParseValue = (segment, value, store) => Convert.ToDouble(value)
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.ConstructionAllowance,
                 Title = "Construction Allowance",
                 ValueSelector = segment => segment.ConstructionAllowance,
                ParseValue = (segment, value, store) => Convert.ToDouble(value)
             },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.MiscAllowance,
                Title = "Miscellaneous Allowance",
                ValueSelector = segment => segment.MiscAllowance,
                ParseValue = (segment, value, store) => Convert.ToInt32(value)
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.AdditionalPowerRequired,
                 Title = "Additional Power Required",
                 ValueSelector = segment => segment.AdditionalPowerRequired,
                ParseValue = (segment, value, store) => Convert.ToInt32(value)
            },
            new SegmentColumnMetadata
            {
                PropertyName = Segment.PropertyMembers.SegmentComment,
                PropertyMember = Segment.PropertyMembers.SegmentComment,
                Title = "Segment Comments",
                ValueSelector = (segment) => segment.SegmentComment != null ? segment.SegmentComment : string.Empty
            }

        };

        /// <summary>
        /// Static brushes and colours shared by all spreadsheet instances. WHITE_BRUSH and
        /// GREY_BRUSH are MindFusion brushes; the Color values below are System.Drawing colours.
        /// </summary>
        private static readonly MindFusion.Drawing.SolidBrush WHITE_BRUSH = new MindFusion.Drawing.SolidBrush(Color.FromArgb(255, 255, 255));
        /// <summary>
        /// A value of 240 on each channel gives a grey much lighter than DARK_GREY.
        /// </summary>
        private static readonly MindFusion.Drawing.SolidBrush GREY_BRUSH = new MindFusion.Drawing.SolidBrush(Color.FromArgb(240, 240, 240));
        /// <summary>
        /// Color.FromArgb with three arguments makes a fully opaque colour, so every colour here
        /// has alpha 255.
        /// </summary>
        private static readonly Color BLACK = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// A mid grey, 125 on each channel.
        /// </summary>
        private static readonly Color DARK_GREY = Color.FromArgb(125, 125, 125);
        /// <summary>
        /// A light grey whose blue channel (234) is a little higher than its red and green (226).
        /// </summary>
        private static readonly Color LIGHT_GREY = Color.FromArgb(226, 226, 234);
    }
}
