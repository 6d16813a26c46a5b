/*
 * Resolves a standards agency ID to the fabrication-sheet template workbook file for it. Each
 * constructor stores the ID, optionally replaces the two default file names, and then builds the
 * agency-to-workbook list from whatever names are set. GetMIQFabSheetTemplate then picks the entry
 * for the stored ID.
 */
using System.Collections.Generic;
using System.Linq;


namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class StandardsAgencySettings
    {
        public int AgencyId { get; set; }

        public readonly string Default_TemplateFile = "MIQTemplates.xlsx";
        public readonly string Default_TemplateFile_Div1 = "MIQTemplates.Div1.xlsx";

        /// <summary>
        /// These read the fields at call time, so once a constructor has assigned new file names,
        /// they return those names.
        /// </summary>
        private string DefaultWorkbookNameAtex => Default_TemplateFile;
        private string DefaultWorkbookNameIec => Default_TemplateFile;
        private string DefaultWorkbookNameCecDivisions => Default_TemplateFile_Div1;
        private string DefaultWorkbookNameCecZones => Default_TemplateFile;
        private string DefaultWorkbookNameNecDivisions => Default_TemplateFile_Div1;
        private string DefaultWorkbookNameNecZones => Default_TemplateFile;


        /// <summary>
        /// IDs 3 and 5 (the division agencies) map to the Div1 workbook; 1, 2, 4 and 6 map to the
        /// general workbook.
        /// </summary>
        public const int Default_AgencyId_Atex = 1;
        public const int Default_AgencyId_Iec = 2;
        public const int Default_AgencyId_NecDivisions = 3;
        public const int Default_AgencyId_NecZones = 4;
        public const int Default_AgencyId_CecDivisions = 5;
        public const int Default_AgencyId_CecZones = 6;


        protected IList<MIQFabricationSheetTemplateMap> MIQFabSheetTemplateList =
              new List<MIQFabricationSheetTemplateMap>();


        public StandardsAgencySettings(int agencyId)
        {
            AgencyId = agencyId;
            InitializeMIQAgencyMappings();
        }      

        public StandardsAgencySettings(int agencyId, string defaultTemplateFile, string defaultDiv1TemplateFile)
        {
            AgencyId = agencyId;
            // These are assigned before InitializeMIQAgencyMappings runs; swapping that order
            // would build the list from the initializer defaults instead.
            Default_TemplateFile = defaultTemplateFile;
            Default_TemplateFile_Div1 = defaultDiv1TemplateFile;
            InitializeMIQAgencyMappings();
        }

        public MIQFabricationSheetTemplateMap GetMIQFabSheetTemplate()
        {
            // The first matching entry wins, so later duplicates are ignored. An ID missing from
            // the list, such as 7, yields the type's default. With default names, AgencyId 3 gives
            // "MIQTemplates.Div1.xlsx".
            return MIQFabSheetTemplateList.FirstOrDefault(t => t.StandardsAgencyID == AgencyId);
        }

        /// <summary>
        /// This is virtual and called from the base constructors, so an override runs before a
        /// derived class's own constructor body.
        /// </summary>
        protected virtual void InitializeMIQAgencyMappings()
        {
            MIQFabSheetTemplateList = new List<MIQFabricationSheetTemplateMap>
            {
                new MIQFabricationSheetTemplateMap(Default_AgencyId_Atex, DefaultWorkbookNameAtex),
                new MIQFabricationSheetTemplateMap(Default_AgencyId_Iec, DefaultWorkbookNameIec),

                new MIQFabricationSheetTemplateMap(Default_AgencyId_NecDivisions, 
                                                   DefaultWorkbookNameNecDivisions),

                new MIQFabricationSheetTemplateMap(Default_AgencyId_NecZones, DefaultWorkbookNameNecZones),

                new MIQFabricationSheetTemplateMap(Default_AgencyId_CecDivisions, 
                                                    DefaultWorkbookNameCecDivisions),
                new MIQFabricationSheetTemplateMap(Default_AgencyId_CecZones, DefaultWorkbookNameCecZones),
            };
        }
    }
}
