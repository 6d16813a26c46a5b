/*
 * Works out, from a header row, the 1-based column number of each known line-list field and stores
 * it in public static int fields whose names start with COL_. SetColumnOrder first resets every
 * COL_ field to 0 by reflection. It then shifts the header list so that list index equals column
 * number. Finally it tests each lower-cased, trimmed header against keyword rules and writes that
 * index into every field the header matches. A field left at 0 had no matching header, since real
 * columns start at 1. The fields are shared process-wide state: until SetColumnOrder runs they are
 * all 0, and afterwards they describe only the most recent header row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.BizLib.Integration
{
    #region Integration Constants

    /// <summary>
    /// Its COL_ fields are public and writable, so any code can read them, or overwrite them,
    /// between SetColumnOrder calls.
    /// </summary>
    public static class LineListConstants
    {
        #region TEMPLATE HEADERS

        /// <summary>
        /// Each COL_ field holds its column's 1-based position in the header row, with 0 meaning no
        /// header matched. The reset in SetColumnOrder finds fields by reflection and only by the
        /// COL_ prefix. A new column field must therefore be public and keep that prefix, or a
        /// stale index survives, and it needs its own keyword test in the loop to ever become
        /// nonzero.
        /// </summary>
        public static int COL_CIRCUIT_NAME = 0;
        public static int COL_CONNECTION_NAME = 0;
        public static int COL_ANALYSIS_TYPE = 0;
        public static int COL_CIRCUIT_CONFIGURATION = 0;
        public static int COL_VOLTS = 0;
        public static int COL_ALL_HEATER_SETS_ON_SINGLE_BREAKER = 0;
        public static int COL_SEGMENT_NAME = 0;
        public static int COL_LINE_NUMBER = 0;
        public static int COL_SEGMENT_EXT_REF_NUMBER = 0;
        public static int COL_CUST_DRAWING_NUMBER = 0;
        public static int COL_USER_SELECTS_HEATER = 0;
        public static int COL_SELECTED_HEATER = 0;
        public static int COL_TERMINATION_ALLOWANCE = 0;
        public static int COL_CONSTRUCTION_ALLOWANCE = 0;
        public static int COL_MISC_ALLOWANCE = 0;
        public static int COL_ADDITIONAL_POWER_REQ = 0;
        public static int COL_SEGMENT_COMMENT = 0;
        public static int COL_TEMP_CONTROL_TYPE = 0;
        public static int COL_MAINTENANCE_TEMP = 0;
        public static int COL_OPERATING_TEMP = 0;
        public static int COL_MAX_UPSET_PROCESS = 0;
        public static int COL_MIN_AMBIENT_TEMP = 0;
        public static int COL_MAX_AMBIENT_TEMP = 0;
        public static int COL_START_UP_AMBIENT_TEMP = 0;
        public static int COL_CHEMICAL_EXPOSURE = 0;
        public static int COL_WIND = 0;
        public static int COL_AMBIENT_SENSING_SETPOINT = 0;
        public static int 
            COL_CONTROL_LIMITED_SETPOINT = 0;
        public static int COL_USER_SPECIFIED_HEAT_TRACE_RATIO = 0;
        public static int COL_NUMBER_OF_HEATER_SETS = 0;
        public static int COL_TRACE_RATIO_PER_HEATER_SET = 0;
        public static int COL_USER_SELECTS_HEATER_FAMILY = 0;
        public static int COL_USE_SAME_HEATER_ALL_SEGMENTS = 0;
        public static int COL_INSTALLATION_METHOD = 0;
        public static int COL_CHANNEL_ABOVE_CENTERLINE = 0;
        public static int COL_HEAT_UP_INITIAL_TEMP = 0;
        public static int COL_HEAT_UP_FINAL_TEMP = 0;
        public static int COL_COOL_DOWN_INITIAL_TEMP = 0;
        public static int COL_COOL_DOWN_FINAL_TEMP = 0;
        public static int COL_DESIRED_TIME_TO_TEMP = 0;
        public static int COL_HEAT_UP_COOL_DOWN_PRODUCT_TYPE = 0;
        public static int COL_SAFETY_FACTOR = 0;
        public static int COL_BREAKER_SIZE = 0;
        public static int COL_BREAKER_TYPE = 0;
        public static int COL_PIPE_SIZE = 0;
        public static int COL_PIPE_LENGTH = 0;
        public static int COL_MAX_EXPOSURE_TEMP = 0;
        public static int COL_MAX_PRODUCT_TEMP = 0;
        public static int COL_MODULE = 0;
        public static int COL_WORK_PACKAGE = 0;
        public static int COL_AREA = 0;
        public static int COL_PIPE_TYPE = 0;
        public static int COL_NUMBER_OF_INSULATION_LAYERS = 0;
        public static int COL_INSULATION_INNER_LAYER_TYPE = 0;
        public static int COL_INSULATION_INNER_LAYER_THICKNESS = 0;
        public static int COL_INSULATION_OUTER_LAYER_TYPE = 0;
        public static int COL_INSULATION_OUTER_LAYER_THICKNESS = 0;
        public static int COL_WEATHER_BARRIER = 0;
        public static int COL_INSULATION_TYPE = 0;
        public static int COL_INSULATION_THICKNESS = 0;
        public static int COL_INSULATION_SIZE = 0;
        public static int COL_HEATER_STYLE = 0;
        public static int COL_HEATER_FAMILY = 0;
        public static int COL_CLASS = 0;
        public static int COL_DIV_ZONE = 0;
        public static int COL_GROUP = 0;
        public static int COL_TCLASS = 0;
        public static int COL_AIT = 0;
        public static int COL_ALLOW_SPIRALING = 0;
        public static int COL_CUSTOMER_CIRCUIT_NUMBER = 0;
        public static int COL_CIRCUIT_EXTERNAL_REFERENCE_NUMBER = 0;
        public static int COL_EXTRA_WIRE_FIELD_FACTOR = 0;
        public static int COL_VALVE_QUANTITY = 0;
        public static int COL_FLANGE_QUANTITY = 0;
        public static int COL_SUPPORT_QUANTITY = 0;
        public static int COL_PUMPS_QUANTITY = 0;

        /// <summary>
        /// It is readonly and has no COL_ prefix, so the reflection reset leaves it alone.
        /// </summary>
        public static readonly string DEFAULT_CONNECTION_NAME = "Connection 1";
        /// <summary>
        /// Rows are counted from 1 like the columns: headers sit in row 1 and data begins in row 2.
        /// </summary>
        public static readonly int ROW_DATA_START = 2;
        public static readonly int ROW_HEADERS = 1;
        #endregion

        /// <summary>
        /// Maps each header's wording to a column field. Matching is by lower-cased substring, so
        /// one header can set several fields. When several headers match the same field, the later
        /// column wins. Every field is first reset to 0, so a field whose header is absent is 0,
        /// whatever an earlier line list set.
        /// </summary>
        public static void SetColumnOrder(List<string> headersList)
        {
            // GetFields() with no binding flags returns public fields, these static ones included.
            // SetValue(null, 0) needs no instance because the fields are static.
            foreach (var field in typeof(LineListConstants).GetFields().Where(f => f.Name.StartsWith("COL_")))
                field.SetValue(null, 0);

            // Putting null at the front makes each list index equal its 1-based column number; for
            // example, the third header moves to index 3. That is why the loop starts at 1 and why
            // 0 can stand for "not found". The caller's list is changed and grows by one, so
            // passing the same list again would push every index up by one more.
            headersList.Insert(0, null);
            string[] headers = new string[headersList.Count()];
            string workString = null;

            // Parse headers setting column index numbers

            for (int i = 1; i < headersList.Count(); i++)
            {
                // Lower-casing with the invariant culture and trimming makes every keyword test
                // case- and padding-insensitive. A null header from the caller throws
                // NullReferenceException here.
                workString = headersList[i].ToLowerInvariant().Trim();
                
                // "Circuit Name" sets only COL_CIRCUIT_NAME. "Circuit Configuration" has circ and
                // conf but no name, so it lands only in COL_CIRCUIT_CONFIGURATION.
                if (workString.Contains("circ")       && workString.Contains("name"))  COL_CIRCUIT_NAME                  = i;
                if (workString.Contains("conn")       && workString.Contains("name"))  COL_CONNECTION_NAME              = i;
                if (workString.Contains("anal")       && workString.Contains("type"))  COL_ANALYSIS_TYPE                 = i;
                if (workString.Contains("circ")       && workString.Contains("conf"))  COL_CIRCUIT_CONFIGURATION         = i;
                // Any header containing volts qualifies unless it also mentions heater: "Supply
                // Volts" sets COL_VOLTS, "Heater Volts" does not.
                if (                                     workString.Contains("volts") && !workString.Contains("heater")) COL_VOLTS                             = i;
                if (workString.Contains("break")      && workString.Contains("size"))  COL_BREAKER_SIZE                  = i;
                if (workString.Contains("break")      && workString.Contains("type"))  COL_BREAKER_TYPE                  = i;
                // "All Heater Sets on Single Breaker" contains heat and single but neither size
                // nor type, so neither breaker field above takes it.
                if (workString.Contains("heat")       && workString.Contains("single"))COL_ALL_HEATER_SETS_ON_SINGLE_BREAKER = i;

                if (workString.Contains("maint") && workString.Contains("temp"))   COL_MAINTENANCE_TEMP                          = i;

                // The header needs max, then exp or proc, then temp: "Max Exposure Temp" and "Max
                // Process Temp" both set COL_MAX_EXPOSURE_TEMP. "Max Upset Process Temp" passes
                // this test and the upset test below, so one column fills both fields.
                if (workString.Contains("max"))
                {
                    if (workString.Contains("exp") || workString.Contains("proc"))
                        if (workString.Contains("temp"))  COL_MAX_EXPOSURE_TEMP    = i;
                }

                if (workString.Contains("max") && workString.Contains("upset"))    COL_MAX_UPSET_PROCESS                         = i;

                // "Max Product Temp" sets only this field, because product does not contain proc
                // and so the exposure test above skips it.
                if (workString.Contains("max") && workString.Contains("prod"))     COL_MAX_PRODUCT_TEMP                          = i;

                if (workString.Contains("oper") && workString.Contains("temp"))    COL_OPERATING_TEMP                            = i;

                // The ambient headers differ only by min, max or start. "Max Ambient Temp" has
                // neither exp nor proc, so it stays out of COL_MAX_EXPOSURE_TEMP.
                if (workString.Contains("min")   && workString.Contains("amb"))    COL_MIN_AMBIENT_TEMP                          = i;
                if (workString.Contains("max")   && workString.Contains("amb"))    COL_MAX_AMBIENT_TEMP                          = i;

                if (workString.Contains("start") && workString.Contains("amb"))    COL_START_UP_AMBIENT_TEMP                     = i;

                // "TClass" and "T-Class" both contain class, so they are excluded here and taken
                // by COL_TCLASS below instead.
                if (workString.Contains("class") && !workString.Contains("tclass") && !workString.Contains("t-class")) COL_CLASS                   = i;
                if (workString.Contains("div")   && workString.Contains("zon"))    COL_DIV_ZONE                                  = i;
                // Group needs no second word, so "Gas Group" or any other header containing group
                // sets COL_GROUP.
                if (workString.Contains("group"))                                  COL_GROUP                                     = i;
                if (workString.Contains("tclass") || workString.Contains("t-class")) COL_TCLASS                                  = i;
                // Any of the four spellings anywhere in the header sets COL_AIT, e.g. "AIT" or
                // "Auto-Ignition Temp".
                if (workString.Contains("ait") || workString.Contains("a.i.t.") || workString.Contains("autoig") || workString.Contains("auto-ig")) COL_AIT                     = i;
                if (workString.Contains("allow") && workString.Contains("spiral"))
                    COL_ALLOW_SPIRALING = i;

                // The number tests accept num, # or no anywhere in the header, so "Customer
                // Circuit No." and "Cust Circ #" both match.
                if (workString.Contains("cust")  && workString.Contains("circ") &&
                    (workString.Contains("num")  || workString.Contains("#")    || workString.Contains("no")))               COL_CUSTOMER_CIRCUIT_NUMBER                              = i;

                // "Circuit Ext Ref No" needs circ, ext and ref. "Segment Ext Ref No" lacks circ
                // and is taken by the segment test further down instead.
                if (workString.Contains("circ")  && workString.Contains("ext")  && workString.Contains("ref") &&
                    (workString.Contains("num")  || workString.Contains("#")    || workString.Contains("no")))               COL_CIRCUIT_EXTERNAL_REFERENCE_NUMBER                    = i;

                if (workString.Contains("chem")  && workString.Contains("exp"))    COL_CHEMICAL_EXPOSURE                         = i;
                if (workString.Contains("wind"))                                   COL_WIND                                      = i;

                // "Temp Control Type" matches temp plus cont. "Ambient Sensing Setpoint" matches
                // amb plus set, and "Control Limited Setpoint" matches limit plus set; none of the
                // three reaches another's field.
                if (workString.Contains("temp")  && workString.Contains("cont"))   COL_TEMP_CONTROL_TYPE                         = i;
                if (workString.Contains("amb")   && workString.Contains("set"))    COL_AMBIENT_SENSING_SETPOINT                  = i;
                if (workString.Contains("limit") && workString.Contains("set"))    COL_CONTROL_LIMITED_SETPOINT                  = i;

                // All four words are required: "User Specified Heat Trace Ratio" matches. "Trace
                // Ratio per Heater Set" fails on user and spec and goes to
                // COL_TRACE_RATIO_PER_HEATER_SET instead.
                if (workString.Contains("user")  && workString.Contains("spec")  && workString.Contains("ratio")  && workString.Contains("trace"))
                                                                                   COL_USER_SPECIFIED_HEAT_TRACE_RATIO         = i;
                // "Number of Heater Sets" and "No. of Heater Sets" both pass. "Trace Ratio per
                // Heater Set" has heat and set but no number word, so it is kept out.
                if (workString.Contains("num")   || workString.Contains("#")     || workString.Contains("no"))
                    if (workString.Contains("heat")  && workString.Contains("set")) COL_NUMBER_OF_HEATER_SETS                      = i;

                if (workString.Contains("trace") && workString.Contains("ratio") && workString.Contains("per")  && workString.Contains("set"))
                                                                                   COL_TRACE_RATIO_PER_HEATER_SET              = i;
                if (workString.Contains("heat")  && workString.Contains("style"))  COL_HEATER_STYLE                              = i;
                // "User Selects Heater Family" sets only this field. Its fam keeps it out of the
                // two heater-selection tests further down.
                if (workString.Contains("user") && workString.Contains("select")  && workString.Contains("fam")) COL_USER_SELECTS_HEATER_FAMILY   = i;
                // "User Selects Heater Family" also contains "heat" and "fam", so "user" is
                // excluded to keep it out of COL_HEATER_FAMILY.
                if (workString.Contains("heat")  && workString.Contains("fam") && !workString.Contains("user")) COL_HEATER_FAMILY = i;

                // "Use Same Heater All Segments" needs all four words; use without an r does not
                // trip the user tests.
                if (workString.Contains("same")  && workString.Contains("heat")    && workString.Contains("all")   && workString.Contains("seg"))
                    COL_USE_SAME_HEATER_ALL_SEGMENTS = i;

                if (workString.Contains("instal")  && workString.Contains("meth"))  COL_INSTALLATION_METHOD                      = i;
                if (workString.Contains("channel") && workString.Contains("cent"))  COL_CHANNEL_ABOVE_CENTERLINE                  = i;


                // Each heat-up and cool-down field needs four words, and init versus fin picks
                // initial or final: "Heat Up Initial Temp" sets COL_HEAT_UP_INITIAL_TEMP only.
                if (workString.Contains("heat") && workString.Contains("up") && workString.Contains("init") && workString.Contains("temp"))
                    COL_HEAT_UP_INITIAL_TEMP = i;
                if (workString.Contains("heat") && workString.Contains("up") && workString.Contains("fin") && workString.Contains("temp"))
                    COL_HEAT_UP_FINAL_TEMP = i;
                if (workString.Contains("cool") && workString.Contains("down") && workString.Contains("init") && workString.Contains("temp"))
                    COL_COOL_DOWN_INITIAL_TEMP = i;
                if (workString.Contains("cool") && workString.Contains("down") && workString.Contains("fin") && workString.Contains("temp"))
                    COL_COOL_DOWN_FINAL_TEMP = i;

                if (workString.Contains("desired") && workString.Contains("time"))
                    COL_DESIRED_TIME_TO_TEMP = i;

                // Either "Product Type" or a header such as "Process Fluid" fills
                // COL_HEAT_UP_COOL_DOWN_PRODUCT_TYPE.
                if ((workString.Contains("product") && workString.Contains("type")) ||
                    (workString.Contains("proc") && workString.Contains("fluid")))
                    COL_HEAT_UP_COOL_DOWN_PRODUCT_TYPE = i;

                // "Pipe Type" and "Pipe Material" set COL_PIPE_TYPE. The insul exclusion keeps
                // "Pipe-Touch Insulation Type" out, so that header only reaches the inner layer
                // type.
                if (workString.Contains("pipe") && (workString.Contains("type") || workString.Contains("mat")) && !workString.Contains("insul"))
                    COL_PIPE_TYPE = i;

                if (workString.Contains("pipe") && workString.Contains("size"))
                    COL_PIPE_SIZE = i;

                if (workString.Contains("pipe") && workString.Contains("len"))
                    COL_PIPE_LENGTH = i;

                if (workString.Contains("safe") && workString.Contains("factor"))
                    COL_SAFETY_FACTOR = i;

                // "Number of Insulation Layers" needs insul, layer and a number word. It has no
                // thick, dimen or type, so none of the layer fields below take it.
                if (workString.Contains("insul") &&
                    workString.Contains("layer") &&
                    (workString.Contains("num") || workString.Contains("#") || workString.Contains("no")))
                    COL_NUMBER_OF_INSULATION_LAYERS = i;

                // A plain "Insulation Type" header names no layer, so it sets neither this inner
                // field nor the outer type field below. "Inner Insulation Type" or "Pipe-Touch
                // Insulation Type" sets the inner one.
                if (workString.Contains("insul") && workString.Contains("type") && !workString.Contains("nonpipe"))
                    if (workString.Contains("inner") ||
                        workString.Contains("pipetouch") ||
                        workString.Contains("pipe-touch"))
                        COL_INSULATION_INNER_LAYER_TYPE = i;

                // "thick" or "dimen" alone is enough here, with no inner/outer qualifier. A single
                // "Insulation Thickness" header therefore sets both the inner and the outer
                // thickness to the same column. Outer and non-pipe-touch wording is excluded, so an
                // "Outer Insulation Thickness" header does not land in the inner field.
                if (workString.Contains("insul") && !workString.Contains("outer") && !workString.Contains("nonpipe"))
                    if (workString.Contains("thick") ||
                        workString.Contains("dimen") ||
                        (workString.Contains("thk") && (
                         workString.Contains("inner") ||
                         workString.Contains("pipetouch") ||
                         workString.Contains("pipe-touch"))))
                        COL_INSULATION_INNER_LAYER_THICKNESS = i;

                // "nonpipetouch" also contains "pipetouch", so the inner type test above excludes
                // "nonpipe".
                if (workString.Contains("insul") && workString.Contains("type"))
                    if (workString.Contains("outer") ||
                        workString.Contains("nonpipetouch") ||
                        workString.Contains("nonpipe-touch"))
                        COL_INSULATION_OUTER_LAYER_TYPE = i;

                // Like the inner test, "thick" or "dimen" alone qualifies. Inner wording is
                // excluded, and the other layer words only matter for the "thk" abbreviation.
                if (workString.Contains("insul") && !workString.Contains("inner"))
                    if (workString.Contains("thick") ||
                        workString.Contains("dimen") ||
                        (workString.Contains("thk") && (
                         workString.Contains("outer") ||
                         workString.Contains("nonpipetouch") ||
                         workString.Contains("nonpipe-touch"))))
                        COL_INSULATION_OUTER_LAYER_THICKNESS = i;

                // "Insulation Size" has neither thick nor dimen, so it sets only
                // COL_INSULATION_SIZE and none of the thickness fields.
                if (workString.Contains("insul") && workString.Contains("siz"))
                    COL_INSULATION_SIZE = i;

                if (workString.Contains("weather") && workString.Contains("bar"))
                    COL_WEATHER_BARRIER = i;

                // "Segment Name" needs seg and name. "Circuit Name" lacks seg and sets only the
                // circuit field.
                if (workString.Contains("seg")   && workString.Contains("name"))   COL_SEGMENT_NAME                              = i;
                // The header needs mod plus a number word, as in "Module No." or "Mod #".
                if (workString.Contains("mod") &&
                    (workString.Contains("num") || workString.Contains("#") || workString.Contains("no")))
                    COL_MODULE                                    = i;

                if (workString.Contains("work")  && workString.Contains("pack"))   COL_WORK_PACKAGE                               = i;
                // Area alone is enough, so a header such as "Area Class" sets COL_AREA as well as
                // COL_CLASS.
                if (workString.Contains("area"))                                   COL_AREA                                      = i;
                // "Line Number" or "Line #" sets COL_LINE_NUMBER; any other header holding line
                // and a number word also matches.
                if (workString.Contains("line") &&
                    (workString.Contains("num") || workString.Contains("#") || workString.Contains("no")))
                    COL_LINE_NUMBER                               = i;

                if (workString.Contains("seg")   && workString.Contains("ext") &&
                    (workString.Contains("num") || workString.Contains("#") || workString.Contains("no")))
                    COL_SEGMENT_EXT_REF_NUMBER                     = i;

                // "Drawing No." or "Cust Drawing #" sets COL_CUST_DRAWING_NUMBER; customer wording
                // is not required.
                if (workString.Contains("draw")  &&
                    (workString.Contains("num") || workString.Contains("#") || workString.Contains("no")))
                    COL_CUST_DRAWING_NUMBER                       = i;

                // "User Selects Heater" or "User Selects Cable" sets COL_USER_SELECTS_HEATER. Any
                // fam wording sends the header to the family field instead.
                if (workString.Contains("user") && workString.Contains("select"))
                    if (workString.Contains("heat") || workString.Contains("cable"))
                        if (!workString.Contains("fam"))
                            COL_USER_SELECTS_HEATER                = i;

                // Requiring no user and no fam means "User Selects Heater" and "User Selects
                // Heater Family" never reach COL_SELECTED_HEATER; only wording such as "Selected
                // Heater" does.
                if (workString.Contains("select") && workString.Contains("heat") &&
                    !workString.Contains("user") && !workString.Contains("fam"))
                    COL_SELECTED_HEATER                            = i;

                // The three allowance fields differ only by term, const or misc paired with allow.
                if (workString.Contains("term")  && workString.Contains("allow"))  COL_TERMINATION_ALLOWANCE                              = i;
                if (workString.Contains("const") && workString.Contains("allow"))  COL_CONSTRUCTION_ALLOWANCE                             = i;
                if (workString.Contains("misc")  && workString.Contains("allow"))  COL_MISC_ALLOWANCE                                     = i;
                // "Additional Power Requirement" needs all of add, pow and req.
                if (workString.Contains("add")   && workString.Contains("pow")   && workString.Contains("req"))
                    COL_ADDITIONAL_POWER_REQ                       = i;

                // "Segment Comment" needs seg and comment.
                if (workString.Contains("seg")   && workString.Contains("comment"))COL_SEGMENT_COMMENT                                     = i;
                // Field with factor or var, as in "Field Factor" or "Field Variation", sets
                // COL_EXTRA_WIRE_FIELD_FACTOR.
                if (workString.Contains("field") && (workString.Contains("factor") || workString.Contains("var")))
                    COL_EXTRA_WIRE_FIELD_FACTOR                    = i;

                // Each quantity column matches on one word, so "Valve Qty" or "Valves" sets
                // COL_VALVE_QUANTITY. A header holding two of these words sets both fields.
                if (workString.Contains("valve"))                                  COL_VALVE_QUANTITY                                      = i;
                if (workString.Contains("flange"))                                 COL_FLANGE_QUANTITY                                     = i;
                if (workString.Contains("support"))                                COL_SUPPORT_QUANTITY                                    = i;
                if (workString.Contains("pump"))                                   COL_PUMPS_QUANTITY                                      = i;
            }
        }
    }
    #endregion
}
