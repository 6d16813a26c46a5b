/*
 * Renders one report section onto its own worksheet by copying a template sheet and replacing
 * brace-delimited tokens in its cells with values drawn from the report object. The constructor
 * builds two lookup tables: a per-T static map from domain types to functions that reach the
 * matching object from the report object, and a map from each token's leading word to a function
 * that turns the token into text. RenderBase first swaps the active sheet for a copy of the
 * template, then scans the section's cell range, where each token is split on underscores and
 * dispatched by its first part. Image tokens put a logo picture over the cell. Heater sections
 * also rename the sheet, and line-list sections hand the sheet on to the report for filling.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml;

using Galvinia.Client.Model.Reports.ReportObjects;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Client.Model.Reports.Localization;
using System.Drawing;
using OfficeOpenXml.Drawing;

using Galvinia.Common.DomainObjects.DataHelpers;

using Galvinia.Client.Model.Reports.CustomReports;

using System.Text.RegularExpressions;

namespace Galvinia.Client.Model.Reports.ReportSections.Templated
{
    /// <summary>
    /// T is the report object type, and behavior branches on it: DesignMIQHeater and
    /// MIQCircuitOverride get full object maps and token replacement plus sheet naming,
    /// TemplateLineListReport gets a two-entry map and populates itself, and any other T gets only
    /// what the child mapping hook supplies.
    /// </summary>
    public class TemplatedSection<T> : CompuTraceReportSection
        where T : class
    {
        /// <summary>
        /// The SpecialProperty names below are compared with the second underscore-separated part
        /// of a SPECIALPROP token, so a cell holding {SPECIALPROP_PartNumber} is routed to the
        /// PartNumber case.
        /// </summary>
        const string SpecialProperty_UsageMarkingDescription = "UsageMarkingDescription";
        const string SpecialProperty_UsageMarkingLabel = "UsageMarkingLabel";
        const string SpecialProperty_UsageMarking = "UsageMarking";

        const string SpecialProperty_MIQPartNumber = "PartNumber";
        const string SpecialProperty_ColdLeadStyle = "ColdLeadStyle";
        const string SpecialProperty_ColdLeadLength = "ColdLeadLength";

        const string SpecialProperty_MaxCableTemperatureWithUnit = "MaxCableTemperatureWithUnit";
        const string SpecialProperty_ClassBasedMaxCableTemperatureWithUnit = "ClassBasedMaxCableTemperatureWithUnit";
        const string SpecialProperty_CableCatalogNumber = "CableCatalogNumber";
        const string SpecialProperty_DesignMIQHeaterLength = "DesignMIQHeaterLength";
        const string SpecialProperty_NominalResistance = "NominalResistance";
        const string SpecialProperty_NominalSetResistance = "NominalSetResistance";
        const string SpecialProperty_OperatingCurrent = "OperatingCurrent";
        const string SpecialProperty_MaximumCurrent = "MaximumCurrent";
        const string SpecialProperty_OperatingLoadWithUnit = "OperatingLoadWithUnit";
        const string SpecialProperty_OperatingLoadTotal = "OperatingLoadTotal";
        const string SpecialProperty_HeaterVoltage = "HeaterVoltage";
        const string SpecialProperty_AWG = "AWG";
        const string SpecialProperty_Rating = "Rating";

        const string SpecialProperty_UsageMarkingSummary = "UsageMarkingSummary";
        const string SpecialProperty_IsOverSized = "IsOverSized";

        const string SpecialProperty_AreaClassificationLabel = "AreaClassificationLabel";
        const string SpecialProperty_AreaClassificationValue = "AreaClassificationValue";

        const string SpecialProperty_ColdLeadStyleIsA = "ColdLeadStyleIsA";
        const string SpecialProperty_ColdLeadStyleIsB = "ColdLeadStyleIsB";
        const string SpecialProperty_ColdLeadStyleIsE = "ColdLeadStyleIsE";
        const string SpecialProperty_ColdLeadStyleIsD = "ColdLeadStyleIsD";

        /// <summary>
        /// Unlike its neighbours this is not a token name but the literal text returned for the
        /// AreaClassificationLabel token.
        /// </summary>
        const string SpecialProperty_MarkingLabel = "MARKING:";

        const string SpecialProperty_Formatted_ElectricCodesAndStandards = "FormatedElectricCodesAndStandards";

        const string SpecialProperty_CircuitDesignMethod = "CircuitDesignMethod";

        const string SpecialProperty_DivisionNumber = "DivisionNumber";
        const string SpecialProperty_CSANumber = "CSANumber";
        /// <summary>
        /// Text returned for the CSANumber token, and only when the project's agency is CSA or
        /// UL_Canada.
        /// </summary>
        const string CSA_NUMBER = "9.2227337";

        const string SpecialProperty_ConnectionMIQSpecification_Notes = "ConnectionMIQSpecificationNotes";

        /// <summary>
        /// Static fields of a generic class exist once per closed type, so all sections with the
        /// same T share this map, and each constructor call replaces it. The replacement and image
        /// functions read it at call time, so they use whichever instance was constructed last for
        /// that T.
        /// </summary>
        static Dictionary<Type, Func<T, object>> m_ObjectMappings = null;

        /// <summary>
        /// Cache from the type name in a PROP token to its Type, seeded with a few entries and
        /// extended by GetDataType as new names appear.
        /// </summary>
        static Dictionary<string, Type> typeMappings = new Dictionary<string, Type>
        {
            { "MIQFabSheetReportObject", typeof(MIQFabSheetReportObject) },
            { "Project", typeof(Project) },
            { "Circuit", typeof(Circuit) },
            { "Connection", typeof(Connection) },
            { "Segment", typeof(Segment) },
        };

        /// <summary>
        /// Image-producing token handlers keyed by the token's first part; only IMAGE is defined,
        /// and it picks a standards logo from the project's electrical standards agency.
        /// </summary>
        static Dictionary<string, Func<T, string[], Image>> m_ReplacementImageFunctions = new Dictionary<string, Func<T, string[], Image>>
        {
            { "IMAGE", (reportObject, tokenParts) => 
                {
                    // The Project and Circuit are reached through the shared object map, so the
                    // current T's map must hold both keys or the indexer throws
                    // KeyNotFoundException.
                    Project oProject = m_ObjectMappings[typeof(Project)](reportObject) as Project;
                    bool bIsNonHazardous = GetMappedObject<Circuit>(reportObject).IsHazardous == false;

                    // CENELEC_CE is the only agency whose logo also depends on the circuit:
                    // non-hazardous circuits get the CE logo and hazardous ones the ATEX logo;
                    // unlisted agency IDs fall back to the NEC logo.
                    switch (oProject.ElectricalStandardsAgency.ID)
                    {
                        case (int)e_ElectricalStandardsAgency.CENELEC_CE:
                            {
                                if (bIsNonHazardous)
                                {
                                    return ImageProvider.CE_Logo;
                                }
                                else
                                {
                                    return ImageProvider.ATEX_Logo;
                                }


                            }
                        case (int)e_ElectricalStandardsAgency.IEC_IECEx:
                            {
                                return ImageProvider.IEC_Logo;
                            }
                        case (int)e_ElectricalStandardsAgency.NEC_Divisions:
                        case (int)e_ElectricalStandardsAgency.UL:
                            {
                                return ImageProvider.NEC_Logo;
                            }
                        case (int)e_ElectricalStandardsAgency.CSA:
                        case (int)e_ElectricalStandardsAgency.UL_Canada:
                            {
                                return ImageProvider.CEC_Logo;
                            }
                        default:
                            {
                                return ImageProvider.NEC_Logo;
                            }
                    }
                }
            },
        };

        /// <summary>
        /// Supplies the template workbook, sheet index, row span and column count; it and
        /// ReportObject must be set before rendering.
        /// </summary>
        public ReportTemplate ReportTemplate;
        /// <summary>
        /// The object passed to every mapping and replacement function when tokens are resolved.
        /// </summary>
        public T ReportObject;

        /// <summary>
        /// Always true, so every templated section is placed on a sheet of its own.
        /// </summary>
        public override bool SectionIsOnANewSheet
        {
            get { return true; }
        }
        /// <summary>
        /// Line-list and MIQReport objects report their own row count; other types use the
        /// template's inclusive row span, so StartRow 3 and EndRow 10 give 8 rows. The count sets
        /// how far GetTemplateInstanceRange scans for tokens.
        /// </summary>
        public override int GetRowCount()
        {
            if (typeof(T) == typeof(TemplateLineListReport))
            {
                return (this.ReportObject as TemplateLineListReport).GetRowCount();
            }

            if (typeof(T) == typeof(MIQReport))
            {
                return (this.ReportObject as MIQReport).GetRowCount();
            }

            return this.ReportTemplate.EndRow - this.ReportTemplate.StartRow + 1;
        }

        /// <summary>
        /// Object mappings are built before the string functions, although the functions only use
        /// the map when a token is resolved, not while they are being created.
        /// </summary>
        public TemplatedSection()
        {
            CreateTemplatedSectionMappings();
            CreateReplacementStringFunctions();
        }

        /// <summary>
        /// The map starts empty, so a T with no branch here ends up with only the child mappings;
        /// every branch is merged with GetChildObjectMappings at the end.
        /// </summary>
        private void CreateTemplatedSectionMappings()
        {
            m_ObjectMappings = new Dictionary<Type, Func<T, object>>();

            // For a heater, Project, Circuit, Connection and specification are all reached by
            // walking DesignHeaterSet.DesignConnection.Connection, so any null link along that
            // chain throws when the entry is used.
            if (typeof(T) == typeof(DesignMIQHeater))
            {
                m_ObjectMappings = new Dictionary<Type, Func<T, object>>
                {
                    { typeof(DesignMIQHeater), heater =>                                        heater },
                    { typeof(Project),         heater => (heater as DesignMIQHeater).DesignHeaterSet.DesignConnection.Connection.Circuit.Project },
                    { typeof(Circuit),         heater => (heater as DesignMIQHeater).DesignHeaterSet.DesignConnection.Connection.Circuit },
                    { typeof(Connection),      heater => (heater as DesignMIQHeater).DesignHeaterSet.DesignConnection.Connection },
                    { typeof(ConnectionMIQSpecification),   heater => (heater as DesignMIQHeater).DesignHeaterSet.DesignConnection.Connection.ConnectionMIQSpecification },                    
                    { typeof(MIQColdLeadLength),   heater => (heater as DesignMIQHeater).DesignHeaterSet.DesignConnection.Connection.ConnectionMIQSpecification.MIQColdLeadLength },
                    { typeof(Segment),         heater => 
                        {
                            DesignMIQHeater oDesignMIQHeater = (heater as DesignMIQHeater);

                            // A heater with no design segments maps Segment to null, which makes
                            // GenerateWorksheetName skip renaming.
                            if (oDesignMIQHeater.DesignSegmentMIQHeaters.Count() > 0)
                            {
                                return oDesignMIQHeater.DesignSegmentMIQHeaters.FirstOrDefault().DesignSegment.Segment;
                            }
                            else
                            {
                                return null;
                            }
                        }
                    },
                    { typeof(MIQFabSheetReportObject),   heater => new MIQFabSheetReportObject(heater, this) },
                                
                };
            }
            else if (typeof(T) == typeof(TemplateLineListReport))
            {
                m_ObjectMappings = new Dictionary<Type, Func<T, object>>
                {
                    { typeof(TemplateLineListReport), templateLineListReport =>                     templateLineListReport },
                    { typeof(Project), templateLineListReport => (templateLineListReport as TemplateLineListReport).ReportProject },
                };
            }
            else if (typeof(T) == typeof(MIQCircuitOverride))
            {
                // Override objects hold Circuit, Connection and cold lead length directly, so
                // these paths are shorter than the heater ones.
                m_ObjectMappings = new Dictionary<Type, Func<T, object>>
                {
                    { typeof(MIQCircuitOverride), heater =>                                        heater },
                    { typeof(Project),         heater => (heater as MIQCircuitOverride).Circuit.Project },
                    { typeof(Circuit),         heater => (heater as MIQCircuitOverride).Circuit },
                    { typeof(Connection),      heater => (heater as MIQCircuitOverride).Connection },
                    { typeof(ConnectionMIQSpecification),   heater => (heater as MIQCircuitOverride).Connection.ConnectionMIQSpecification },                    
                    { typeof(MIQColdLeadLength),   heater => (heater as MIQCircuitOverride).MIQColdLeadLength },
                    { typeof(Segment),         heater => ((MIQHeaterDerivedProperties<MIQCircuitOverride>)(heater as MIQCircuitOverride)).DesignSegments.First().Segment },
                    { typeof(MIQFabSheetReportObject),   heater => new MIQFabSheetReportObject(heater) },
                                
                };
            }

            m_ObjectMappings.AddRange(GetChildObjectMappings());
        }
        /// <summary>
        /// Hook for subclasses to add or supply type mappings; the base version adds nothing.
        /// </summary>
        public virtual Dictionary<Type, Func<T, object>> GetChildObjectMappings()
        {
            return new Dictionary<Type,Func<T,object>>();
        }


        /// <summary>
        /// A name not yet cached is resolved as an assembly-qualified name in the DataObjects
        /// namespace, so a name X becomes Galvinia.Common.DomainObjects.DataObjects.X in assembly
        /// Galvinia.Common.DomainObjects. A failed lookup is cached as null as well, and the PROP
        /// handler turns that null into an empty string.
        /// </summary>
        static private Type GetDataType(string typeName)
        {
            if (typeMappings.ContainsKey(typeName) == false)
            {
                typeMappings.Add(typeName, Type.GetType(string.Format("Galvinia.Common.DomainObjects.DataObjects.{0}, Galvinia.Common.DomainObjects",
                    typeName)));
            }

            return typeMappings[typeName];
        }

        /// <summary>
        /// Token handlers keyed by the first part of a token; each receives the report object and
        /// all underscore-separated parts.
        /// </summary>
        private Dictionary<string, Func<T, string[], string>> ReplacementStringFunctions { get; set; }

        /// <summary>
        /// Null-conditional access lets a null circuit or control type fall to the default branch,
        /// which yields the stabilized design text.
        /// </summary>
        protected string GetDesignMethod(Circuit circuit)
        {
            string sDesignMethod = string.Empty;

            switch (circuit?.TemperatureControlType?.EnumValue)
            {
                case e_TemperatureControl.ControlLimitedDesign:
                    sDesignMethod = ExternalMessages.DB_TemperatureControlType_ControlLimitedDesign;
                    break;
                case e_TemperatureControl.ControlLimitedDesign_NoLimiter:
                    sDesignMethod = ExternalMessages.DB_TemperatureControlType_ControlLimitedDesign_NoLimiter;
                    break;
                default:
                    sDesignMethod = ExternalMessages.REPORT_CircuitDesignMethod_StablizedDesign;
                    break;
            }

            return sDesignMethod;
        }

        protected string GetDesignMethod(MIQFabSheetReportObject reportObject)
        {
            return reportObject.GetDesignMethod();
        }

        /// <summary>
        /// Four handlers are defined here, and subclasses can add more via
        /// GetChildReplacementStringFunctions before the table is stored.
        /// </summary>
        private void CreateReplacementStringFunctions()
        {

            Dictionary<string, Func<T, string[], string>> replacementFunctions = new Dictionary<string, Func<T, string[], string>>
            { 
                { "PRODUCT",  (reportObject, tokenParts) => 
                    {
                        // The handler reads tokenParts[1], so the token needs a second part; any
                        // second part other than VERSION gives an empty string.
                        if (tokenParts[1] == "VERSION")
                        {
                            return string.Format(Galvinia.Common.Resources.ExternalMessages.REPORT_ComputraceVersion_FORMAT, "6.1.21.14");
                           
                        }
                        return string.Empty;
                    }
                },
                { "UNIT",  (reportObject, tokenParts) =>
                    {
                        Project oProject = m_ObjectMappings[typeof(Project)](reportObject) as Project;

                        // Temperature units follow the project's temperature unit system and every
                        // other unit type follows its general unit system.
                        bool isTemperatureUnit = tokenParts[1].Equals(UnitType.Temperature.ToString());

                        // The second token part must match a UnitType member name exactly, since
                        // Enum.Parse throws on any other name.
                        return UnitUtilities.GetUnitSymbol((UnitType)Enum.Parse(typeof(UnitType), tokenParts[1]), isTemperatureUnit ? oProject.Unit.TemperatureUnitSystem : oProject.Unit.GeneralUnitSystem, UnitScale.None);
                    }
                },
                
                { "UNITPROPERTY",  (reportObject, tokenParts) =>
                    {
                        Project oProject = m_ObjectMappings[typeof(Project)](reportObject) as Project;

                        // Only the second and third parts are used to name the specification:
                        // {UNITPROPERTY_A} looks up A, {UNITPROPERTY_A_B} looks up A_B, and any
                        // fourth part is ignored. An unknown name gives an empty string.
                        UnitSpecification us = StandardDerivedProperties.GetUnitSpecification((tokenParts.Count() == 2 ? tokenParts[1] : tokenParts[1] + "_" + tokenParts[2]));

                        if (us != null)
                        {
                            return UnitSpecifications.GetUnitSymbol(us, oProject.Unit);
                        }
                        else
                        {
                            return string.Empty;
                        }


                    }
                },

                { "PROP",  (reportObject, tokenParts) =>
                    {
                        Project oProject = m_ObjectMappings[typeof(Project)](reportObject) as Project;
                        
                        // The second part names the domain type; the result is empty when that
                        // type cannot be resolved or has no entry in the current object map.
                        Type dataType = GetDataType(tokenParts[1]);

                        if ((dataType == null) || (m_ObjectMappings.ContainsKey(dataType) == false))
                        {
                            return string.Empty;
                        }

                        // Because the token was split on underscores, the remaining parts are
                        // rejoined with underscores, so {PROP_Circuit_Max_Temp} reads property
                        // path Max_Temp on the Circuit.
                        string sPropertyPathOnReport = tokenParts[2];

                        for (int iPropertyPathIndex = 3; iPropertyPathIndex < tokenParts.Count(); iPropertyPathIndex++)
                        {
                            sPropertyPathOnReport += "_" + tokenParts[iPropertyPathIndex];
                        }

                        UnitSpecification propertyUnit = null;
                        RenamedPropertyInfo renamedPropInfo = 
                                LocalizedPropertyInformation.GetProperty(
                                    dataType, 
                                    sPropertyPathOnReport, 
                                    StandardDerivedProperties.DerivedReportProperties);

                        // A property without unit information skips the unit-system step, and a
                        // missing property gives a null value and so the N/A text.
                        propertyUnit = renamedPropInfo?.UnitSpecification;

                        if (propertyUnit != null)
                        {
                            // The unit system is chosen from the project's preference for this
                            // property before the value is read, so the value is formatted in
                            // project units.
                            propertyUnit.UnitSystem = oProject.Unit.GetUnitSystem(propertyUnit.UnitProjectPreference);
                        }

                        // A null value, from either a missing property or an empty one, becomes
                        // the localized N/A text; anything else is converted with ToString.
                        object value = renamedPropInfo?.GetValue(m_ObjectMappings[dataType](reportObject));
                        
                        if (value == null)
                        {
                            return ExternalMessages.UI_NA;
                        }

                        return value.ToString();
                    }
                },

                { "SPECIALPROP",  (reportObject, tokenParts) =>
                    {
                        // All three objects are resolved before the switch, so every SPECIALPROP
                        // token needs Project, MIQFabSheetReportObject and
                        // ConnectionMIQSpecification entries in the current map, even for cases
                        // that use none of them.
                        Project oProject = m_ObjectMappings[typeof(Project)](reportObject) as Project;
                
                        MIQFabSheetReportObject oDesignMIQHeater = GetMappedObject<MIQFabSheetReportObject>(reportObject);

                        ConnectionMIQSpecification oConnectionMIQSpecification = m_ObjectMappings[typeof(ConnectionMIQSpecification)](reportObject) as ConnectionMIQSpecification;

                        string clPropertyPath = tokenParts[1];

                        switch(clPropertyPath)
                        {
                            // R16 HAZARDOUS REPORT
                            // Notes
                            case SpecialProperty_ConnectionMIQSpecification_Notes:
                                {
                                    return oDesignMIQHeater.ColdLeadFittingSize;
                                }

                            case SpecialProperty_CSANumber:
                                {
                                    // Null-conditional access along the chain passes a null
                                    // project to GetCSANumber when any link is missing.
                                    return GetCSANumber(oDesignMIQHeater?.Connection?.Circuit?.Project);
                                }

                            case SpecialProperty_DivisionNumber:
                                {
                                    return GetDivisionNumber(oDesignMIQHeater?.Connection?.Circuit);
                                }
                            case SpecialProperty_CircuitDesignMethod:
                                {
                                    return oDesignMIQHeater.GetDesignMethod();
                                }

                            // R16 NON-HAZARDOUS REPORT
                            case SpecialProperty_MIQPartNumber:
                                {
                                    return oDesignMIQHeater.PartNumber;
                                }

                            case SpecialProperty_ColdLeadStyle:
                                {
                                    return oDesignMIQHeater.MIQColdLeadStyle.ToString();
                                }

                            case SpecialProperty_ColdLeadLength:
                                {
                                    // The cold lead length comes from the object map rather than
                                    // the fab-sheet object and is printed as a raw decimal.
                                    Decimal oColdLeadLength = (m_ObjectMappings[typeof(MIQColdLeadLength)](reportObject) as MIQColdLeadLength).Length;
                                    return (oColdLeadLength).ToString();
                                }

                            case SpecialProperty_MaxCableTemperatureWithUnit:
                                {
                                    return GetTemperatureString(oDesignMIQHeater, oProject, DisplayAsMaxTClass: false);
                                }
                            case SpecialProperty_ClassBasedMaxCableTemperatureWithUnit:
                                {
                                    var circuit = m_ObjectMappings[typeof(Circuit)](reportObject) as Circuit;
                                    // A T-class is shown instead of a temperature only for IECEx
                                    // or ATEX projects whose circuit class is not ordinary.
                                    bool displayAsMaxTClass = oProject.ElectricalStandardsAgency.IsIECexOrATEX && circuit.ElectricalStandardsClass.IsOrdinary == false;
                                    return GetTemperatureString(oDesignMIQHeater, oProject, displayAsMaxTClass);
                                }

                            case SpecialProperty_CableCatalogNumber:
                                {
                                    return oDesignMIQHeater.Cable.CatalogNumber;
                                }
                            
                            case SpecialProperty_DesignMIQHeaterLength:
                                {
                                    return oDesignMIQHeater.RoundedLength;
                                }
                          
                            case SpecialProperty_NominalResistance:
                                {
                                    return oDesignMIQHeater.GetNominalResistance();
                                }
                               
                            case SpecialProperty_NominalSetResistance:
                                {
                                    return oDesignMIQHeater.RoundedResistance;
                                }

                            case SpecialProperty_OperatingCurrent:
                                {
                                    return oDesignMIQHeater.RoundedOperatingCurrent;
                                }
                                
                            case SpecialProperty_MaximumCurrent:
                                {
                                    return oDesignMIQHeater.RoundedMaximumCurrent;
                                }

                            case SpecialProperty_OperatingLoadWithUnit:
                                {
                                    // The rounded power per length is joined to a watts-per-length
                                    // unit, with the length symbol taken from the project's
                                    // general unit system.
                                    return oDesignMIQHeater.RoundedPowerPerUnitLength + " W/" + UnitUtilities.GetUnitSymbol(UnitType.Length, oProject.Unit.GeneralUnitSystem, UnitScale.None);
                                }
                                
                            case SpecialProperty_OperatingLoadTotal:
                                {
                                    return oDesignMIQHeater.RoundedOperatingPower.ToString();
                                }
                                
                             case SpecialProperty_HeaterVoltage:
                                {
                                    return oDesignMIQHeater.RoundedVoltage;
                                }
       
                            case SpecialProperty_AWG:
                                {
                                    return oConnectionMIQSpecification.MIQColdLeadSize.Size.ToString();
                                }  
                          
                            case SpecialProperty_Rating:
                                {
                                    return oDesignMIQHeater.MIQRating;
                                }

                            case SpecialProperty_UsageMarkingSummary:
                                {
                                    // Non-hazardous circuits on IECEx or ATEX projects that are
                                    // not CSA projects get no summary.
                                    if (!IsCSAProject(oProject) && oProject.ElectricalStandardsAgency.IsIECexOrATEX && !GetMappedObject<Circuit>(reportObject).IsHazardous)
                                    {
                                        return "";
                                    }
                                    // The usage marking types are joined with hyphens in list
                                    // order, so two markings typed X and Y give X-Y, and no
                                    // markings give an empty string.
                                    return String.Join("-", oConnectionMIQSpecification.ConnectionMIQUsageMarkings.Select(cxnMarking => cxnMarking.MIQUsageMarking.UsageMarkingType).ToArray());
                                }

                            case SpecialProperty_IsOverSized:
                                {
                                    // Yes when any design segment's insulation size is None,
                                    // otherwise No.
                                    return oDesignMIQHeater.DesignSegments.Any(ds => ds.Segment.InsulationSize.EnumValue == e_InsulationSize.None).ToYesNo();
                                }

                            // Approvals standard info

                            case SpecialProperty_AreaClassificationLabel:
                                {
                                    return SpecialProperty_MarkingLabel;
                                }

                            case SpecialProperty_ColdLeadStyleIsA:
                                {
                                    // Style A is never marked; the B, D and E checks compare the
                                    // heater's style text with the enum member name and return X
                                    // on a match.
                                    return "";
                                }
                                
                            case SpecialProperty_ColdLeadStyleIsB:
                                {
                                    return oDesignMIQHeater.MIQColdLeadStyle == e_MIQColdLeadStyle.B.ToString() ? "X" : "";
                                }
                            
                            case SpecialProperty_ColdLeadStyleIsD:
                                {
                                    return oDesignMIQHeater.MIQColdLeadStyle == e_MIQColdLeadStyle.D.ToString() ? "X" : "";
                                }
                            
                            case SpecialProperty_ColdLeadStyleIsE:
                                {
                                    return oDesignMIQHeater.MIQColdLeadStyle == e_MIQColdLeadStyle.E.ToString() ? "X" : "";
                                }
                            
                            case SpecialProperty_AreaClassificationValue:
                                {  
                                    Circuit oCircuit = GetMappedObject<Circuit>(reportObject);
                                                                        

                                    if (oProject.ElectricalStandardsAgency.IsIECexOrATEX)
                                    {
                                        // A circuit without a standards group reads as Ordinary;
                                        // otherwise the group name is used, prefixed by the first
                                        // design segment's method of protection and a space when
                                        // there is at least one segment.
                                        string clOrdinary = oCircuit.ElectricalStandardsGroup == null ? "Ordinary" : oCircuit.ElectricalStandardsGroup.GroupName;
                                        string clMethodOfProtection = clOrdinary != "Ordinary" && oDesignMIQHeater.DesignSegments.Count() > 0 ? oDesignMIQHeater.DesignSegments.First().Segment.Connection.ConnectionMIQSpecification.MIQMethodOfProtection.MethodOfProtectionType + " " : string.Empty;
                                        return clMethodOfProtection + clOrdinary;
                                    }
                                    else
                                    {
                                        // Agencies other than IECEx or ATEX use the fab-sheet
                                        // object's prepared group marking text.
                                        return oDesignMIQHeater.GroupMarkingText;
                                    }
                                }
                            
                            case SpecialProperty_Formatted_ElectricCodesAndStandards:
                                {
                                    switch (oProject.ElectricalStandardsAgency.EnumValue)
                                    {
                                        case e_ElectricalStandardsAgency.CSA:
                                        case e_ElectricalStandardsAgency.UL_Canada:
                                            // CSA and UL_Canada are prefixed with CSA,
                                            // NEC_Divisions and UL with FM; CENELEC_CE shows CE
                                            // for circuits without a standards group and ATEX
                                            // otherwise.
                                            return "CSA - " + oProject.ElectricalStandardsAgency.DisplayName;

                                        case e_ElectricalStandardsAgency.CENELEC_CE:
                                            if (GetMappedObject<Circuit>(reportObject).ElectricalStandardsGroup == null)
                                            {
                                                return "CE";
                                            }
                                            else
                                            {
                                                return "ATEX";                                          
                                            }

                                        case e_ElectricalStandardsAgency.IEC_IECEx:
                                            return "IECEx";

                                        case e_ElectricalStandardsAgency.NEC_Divisions:
                                        case e_ElectricalStandardsAgency.UL:
                                            return "FM - " + oProject.ElectricalStandardsAgency.DisplayName;

                                        default:
                                            return string.Empty;

                                    }
                                }

                            // Token names that carry a trailing number are matched by prefix here
                            // rather than as switch cases.
                            default:
                                {
                                    // The Description and Label prefixes are tested before the
                                    // plain UsageMarking prefix, because all three start with
                                    // UsageMarking; in the other order UsageMarkingDescription2
                                    // would reach the plain branch and int.Parse would be handed
                                    // Description2 and throw.
                                    if (tokenParts[1].StartsWith(SpecialProperty_UsageMarkingDescription))
                                    {
                                        // Usage marking tokens are filled only when some design
                                        // segment's circuit falls under a CEC agency; otherwise
                                        // they produce an empty string.
                                        if (oDesignMIQHeater.DesignSegments.Any(ds => ds.Segment.Circuit.ElectricalStandardsClass.ElectricalStandardsAgency.IsCEC))
                                        {
                                            // The numeric suffix is a 1-based position, so
                                            // UsageMarkingDescription2 returns the description of
                                            // the second marking; positions beyond the list count
                                            // give an empty string.
                                            int index = int.Parse(tokenParts[1].Substring(SpecialProperty_UsageMarkingDescription.Length));

                                            if (index <= oConnectionMIQSpecification.ConnectionMIQUsageMarkings.Count)
                                            {
                                                return oConnectionMIQSpecification.ConnectionMIQUsageMarkings[index - 1].MIQUsageMarking.UsageMarkingDescription;
                                            }
                                        }
                                        return string.Empty;
                                    }

                                    if (tokenParts[1].StartsWith(SpecialProperty_UsageMarkingLabel))
                                    {
                                        if (oDesignMIQHeater.DesignSegments.Any(ds => ds.Segment.Circuit.ElectricalStandardsClass.ElectricalStandardsAgency.IsCEC))
                                        {
                                            return "Usage Markings";
                                        }
                                        return string.Empty;
                                    }

                                    if (tokenParts[1].StartsWith(SpecialProperty_UsageMarking))
                                    {
                                        if (oDesignMIQHeater.DesignSegments.Any(ds => ds.Segment.Circuit.ElectricalStandardsClass.ElectricalStandardsAgency.IsCEC))
                                        {
                                            // Same 1-based indexing as the description branch, but
                                            // returning the marking type, so UsageMarking1 yields
                                            // the first marking's type.
                                            int index = int.Parse(tokenParts[1].Substring(SpecialProperty_UsageMarking.Length));

                                            if (index <= oConnectionMIQSpecification.ConnectionMIQUsageMarkings.Count)
                                            {
                                                return oConnectionMIQSpecification.ConnectionMIQUsageMarkings[index - 1].MIQUsageMarking.UsageMarkingType;
                                            }
                                        }
                                        return string.Empty;
                                    }

                                    // An unrecognised special property name becomes an empty
                                    // string rather than leaving the token in the cell.
                                    return string.Empty;

                                }
                        }


                       

                    }
                }
            };

            // Child handlers are merged after the built-in ones, before the table is stored on the
            // instance.
            replacementFunctions.AddRange(GetChildReplacementStringFunctions());

            ReplacementStringFunctions = replacementFunctions;
        }

        /// <summary>
        /// CSA and UL_Canada count as CSA projects; this drives both the CSA number and the usage
        /// marking summary rule.
        /// </summary>
        private bool IsCSAProject(Project oProject)
        {
            return oProject.ElectricalStandardsAgency.EnumValue.ValueIn(e_ElectricalStandardsAgency.CSA, e_ElectricalStandardsAgency.UL_Canada);
        }

        private string GetCSANumber(Project project)
        {
            var oOutput = string.Empty;

            if (IsCSAProject(project))
            {
                oOutput = CSA_NUMBER;
            }

            return oOutput;
        }

        /// <summary>
        /// A circuit without a division or zone gives an empty string; otherwise only the digits of
        /// its name are kept, so a name such as Division 2 yields 2.
        /// </summary>
        private string GetDivisionNumber(Circuit circuit)
        {
            var oOutput = string.Empty;

            var division = circuit?.ElectricalStandardsDivisionOrZone;

            if (division != null)
            {
                oOutput = RemoveNonNumericCharactersFromString(division.DivisionOrZoneName);
            }

            return oOutput;
        }
        private string RemoveNonNumericCharactersFromString(string value)
        {
            return Regex.Replace(value, @"[^\d]", string.Empty).Trim();
        }

        /// <summary>
        /// Hook for subclasses to add token handlers keyed by a new first token part; the base
        /// version adds none.
        /// </summary>
        public virtual Dictionary<string, Func<T, string[], string>> GetChildReplacementStringFunctions()
        {
            return new Dictionary<string, Func<T, string[], string>>();
        }

        /// <summary>
        /// With no design segments the result is empty. Otherwise the hottest segment's
        /// MaxCableTemp is used, either mapped to a T-class display value or printed as a
        /// rounded-up number with the project's temperature unit.
        /// </summary>
        protected static string GetTemperatureString(MIQFabSheetReportObject oDesignMIQHeater, Project oProject, bool DisplayAsMaxTClass)
        {
            if (oDesignMIQHeater.DesignSegments == null || oDesignMIQHeater.DesignSegments.Count() == 0)
            {
                return string.Empty;
            }

            double maxCableTemperature = oDesignMIQHeater.DesignSegments.Max(dsmiqh => dsmiqh.MaxCableTemp);

            bool isImperial = oProject.Unit.TemperatureUnitSystem == UnitSystem.Imperial;

            #region Max. Cable temperature TClass option
            if (DisplayAsMaxTClass)
            {
                double selectorMaxT = maxCableTemperature;

                if (isImperial)
                {
                    // T-class limits are in Celsius, so an imperial cable temperature is converted
                    // before the comparison.
                    selectorMaxT = ((double)maxCableTemperature).ConvertTemperatureImperialToCelcius();
                }

                // Offsets are indexed by the digit after the first character of the class name
                // minus one, so the class digit must be 1 to 6 or the list index throws.
                List<int> TClassTempOffsets = new List<int> { 10, 10, 5, 5, 5, 5 };

                // Only two-character class names are considered. Each class's limit is its
                // autoignition temperature minus its offset, so a class named T3 with autoignition
                // 200 °C gets offset 5 and limit 195. The class with the lowest limit strictly
                // above the cable temperature wins; a cable at 180 °C picks 195 when no other
                // limit lies between them.
                var selectedTemp = DataStoreFactory.DefaultReferenceDataStore.TClasses
                    .ToList()
                    .Where(tc => tc.TClassName.Length == 2)
                    .Select(tc => new { sName = tc.TClassName, 
                        MaxTemp = tc.AutoIgnitionTempC - TClassTempOffsets[int.Parse(tc.TClassName.Substring(1)) - 1], 
                        DisplayValueC = tc.DisplayValueC,
                        DisplayValueF = tc.DisplayValueF })
                    .Where(tc => tc.MaxTemp > selectorMaxT)
                    .OrderBy(tc => tc.MaxTemp)
                    .FirstOrDefault();

                // When no class limit exceeds the cable temperature, the method falls through to
                // the plain numeric output.
                if (selectedTemp != null)
                {
                    return !isImperial ? selectedTemp.DisplayValueC : selectedTemp.DisplayValueF;
                }

            }
            #endregion

            // The temperature is rounded up, so 181.2 prints as 182 followed by a space and the
            // temperature unit symbol.
            return Math.Ceiling(maxCableTemperature) + " " + UnitUtilities.GetUnitSymbol(UnitType.Temperature, oProject.Unit.TemperatureUnitSystem, UnitScale.None);
        }


        /// <summary>
        /// The template copy must come first: it replaces the worksheet through the ref parameter,
        /// so token replacement and naming then act on the new sheet. For T types not handled
        /// below, only the template copy happens here.
        /// </summary>
        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            CopyFormattingFromTemplate(ref activeWorksheet, iFirstDisplayRow);

            if ((typeof(T) == typeof(DesignMIQHeater) || typeof(T) == typeof(MIQCircuitOverride)))
            {
                FindAndReplaceAllTokens(activeWorksheet, iFirstDisplayRow);

                GenerateWorksheetName(activeWorksheet);
            }

            if (typeof(T) == typeof(TemplateLineListReport))
            {
                // Tokens are replaced before the line-list report writes its rows, so its data is
                // not scanned for tokens.
                FindAndReplaceAllTokens(activeWorksheet, iFirstDisplayRow);

                (this.ReportObject as TemplateLineListReport).PopulateWorksheet(activeWorksheet);
            }
        }

        [CLSCompliant(false)]
        protected void GenerateWorksheetName(ExcelWorksheet activeWorksheet)
        {
            // Renaming happens only when both the fab-sheet object and a segment are found, so a
            // heater without design segments keeps the sheet's current name.
            MIQFabSheetReportObject oDesignMIQHeater = GetMappedObject<MIQFabSheetReportObject>(this.ReportObject);

            Segment segment = m_ObjectMappings[typeof(Segment)](this.ReportObject) as Segment;

            if (oDesignMIQHeater != null && segment != null)
            {
                string connection = oDesignMIQHeater.Connection.ConnectionName;

                // The segment's tag number is preferred, with its segment name used when the tag
                // is empty.
                string tag = segment.TagNumber.IsNullOrEmpty() ? segment.SegmentName : segment.TagNumber;

                // do not change format as this is also used to sort worksheets
                activeWorksheet.Name = string.Format("{0}-{1}-{2}-{3}",
                                        activeWorksheet.Index + 1,
                                        FormatIdentifier(connection),
                                        FormatIdentifier(tag),
                                        oDesignMIQHeater.RoundedLength);
            }
        }

        [CLSCompliant(false)]
        protected void FindAndReplaceAllTokens(ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // Only the section's range is scanned, from the first display row across GetRowCount
            // rows and the template's column count.
            foreach (var cell in GetTemplateInstanceRange(activeWorksheet, iFirstDisplayRow))
            {
                string resultValue = cell.Text;
                Image resultImage = null;

                // Empty cells are left untouched and get no new value.
                if (!resultValue.IsNullOrEmpty())
                {
                // The non-greedy pattern takes each brace pair separately, so a cell holding {A_B}
                // and {C} yields two matches; the matches come from the original text while
                // replacements build up in resultValue.
                MatchCollection matches = Regex.Matches(cell.Text, @"\{(.*?)\}");

                foreach (Match match in matches)
                {
                    string[] tokenParts = match.Groups[1].Value.Split('_');

                    string fullToken = match.Groups[0].Value;

                    string FunctionToken = tokenParts[0];

                    try
                    {
                        if (ReplacementStringFunctions.ContainsKey(FunctionToken))
                        {
                            // String.Replace swaps every occurrence of the full token, so a token
                            // repeated in the same cell is resolved by the first match and its
                            // later matches find nothing left to change. Tokens whose first part
                            // has no handler stay in the text.
                            resultValue = resultValue.Replace(fullToken, ReplacementStringFunctions[FunctionToken](ReportObject, tokenParts));
                        }

                        if (m_ReplacementImageFunctions.ContainsKey(FunctionToken))
                        {
                            // When a cell holds several image tokens, the last one's image is the
                            // one used.
                            resultImage = m_ReplacementImageFunctions[FunctionToken](ReportObject, tokenParts);
                        }

                    }
                    catch (Exception)
                    {

                        throw;
                    }
                    
                }


                // Replacements can introduce line breaks, and wrapping is turned on so they show
                // as separate lines.
                if (resultValue.Contains("\n"))
                {
                    cell.Style.WrapText = true;
                }

                cell.Value = resultValue;

                if (resultImage != null)
                {
                    // An image cell has its text cleared and the picture placed over it instead.
                    cell.Value = string.Empty;

                    // A GUID keeps each picture name unique within the sheet's drawings.
                    string sPictureName = "Name" + System.Guid.NewGuid().ToString();
                    
                    ExcelPicture edPicture = activeWorksheet.Drawings.AddPicture(sPictureName, resultImage);

                    edPicture.SetPosition(cell.Rows, 0, cell.Columns, 0);

                    // Every logo is drawn at a fixed 32 by 32 size.
                    edPicture.SetSize(32, 32);
                    

                }


                }
            }
        }

        [CLSCompliant(false)]
        protected void CopyFormattingFromTemplate(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            ExcelWorksheet templateSheet = GetTemplateSheet();
                 
            ExcelWorkbook newWorkbook = activeWorksheet.Workbook;

            // The copy is named from the old sheet's position and added before the old sheet is
            // deleted, after which the caller's reference is pointed at the copy.
            ExcelWorksheet newSheet = newWorkbook.Worksheets.Add("Sheet" + (activeWorksheet.Index + 1), templateSheet);

            newWorkbook.Worksheets.Delete(activeWorksheet);

            activeWorksheet = newSheet;
        }

        private ExcelWorksheet GetTemplateSheet()
        {
            // The template workbook is read from the application's base directory, under the
            // resource sub path, using the template's workbook name.
            FileInfo newFile = new FileInfo(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                RESOURCE_SUB_PATH), ReportTemplate.WorkbookName));

            return new ExcelPackage(newFile).Workbook.Worksheets[ReportTemplate.WorksheetIndex];
        }

        private ExcelRange GetTemplateInstanceRange(ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // For example, a first display row of 5 and a row count of 8 cover rows 5 through 12,
            // from column 1 to the template's column count.
            return activeWorksheet.Cells[iFirstDisplayRow, 1, iFirstDisplayRow + GetRowCount() - 1, ReportTemplate.NumberColumns];
        }

        /// <summary>
        /// Uses the shared static map, so it throws KeyNotFoundException when the current T has no
        /// entry for TMapped, and returns null when the mapped object is not a TMapped.
        /// </summary>
        static TMapped GetMappedObject<TMapped>(T reportObject) where TMapped : class
        {
            return m_ObjectMappings[typeof(TMapped)](reportObject) as TMapped;
        }
        static string FormatIdentifier(string strInput)
        {

            // Inputs longer than four characters keep their first three and last characters, and
            // all output is upper-cased, so abcdefg becomes ABCG while abcd becomes ABCD.
            return (strInput.Length > 4 ? strInput.Substring(0, 3) + strInput.Substring(strInput.Length - 1, 1) : strInput).ToUpper();

        }

    }
}
