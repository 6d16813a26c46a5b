/*
 * Handles the report template list: creating templates, loading, saving and deleting the selected
 * one in an IReportTemplateDataStore, and checking template names as they are edited. A template's
 * contents are the layout text produced and read by the shared ReportDesignerPersistenceManager.
 * Saving takes a snapshot of the layouts stored for each grid level, and loading replaces them
 * before the report grid is rebuilt. Load, save and delete act on the first selected row of the
 * template grid and return early when no row is selected. After create and delete the grid is
 * rebound to a fresh array of the store's templates, and after create, load and save the
 * template's name is recorded as the last loaded name.
 */
using DevExpress.XtraGrid;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using DevExpress.XtraGrid.Views.Grid;
using Galvinia.Common.Resources;
using System;

namespace Galvinia.Client.Main.Reports.ReportDesigner
{
    public sealed class ReportTemplateGridEventManager
    {
        private IReportTemplateDataStore ReportTemplateDataStore;
        private ReportDesignerPersistenceManager m_PersistenceManager = null;
        
        public ReportTemplateGridEventManager (IReportTemplateDataStore reportTemplateDataStore, ReportDesignerPersistenceManager persistenceManager)
        {
            ReportTemplateDataStore = reportTemplateDataStore;
            m_PersistenceManager = persistenceManager;
        }

        /// <summary>
        /// The new template takes the layouts currently stored, not an empty layout. ToArray hands
        /// the grid a new array that includes the added template.
        /// </summary>
        public void OnCreateNew(GridControl gcReportTemplates)
        {
            ReportTemplate newReportTemplate = new ReportTemplate();
            newReportTemplate.TemplateName = GetNewTemplateName();
            newReportTemplate.TemplateData = m_PersistenceManager.PersistLayoutDataToString();
            ReportTemplateDataStore.ReportTemplates.Add(newReportTemplate);
            gcReportTemplates.DataSource = ReportTemplateDataStore.ReportTemplates.ToArray();
            m_PersistenceManager.LastLoadedReportTemplateName = newReportTemplate.TemplateName;
        }

        /// <summary>
        /// The order matters. The grid is reset and stored layouts are cleared before the template
        /// text is parsed, so no layout from the previous template remains. The main view's layout
        /// is then restored at once, and its level must be in the template or RestoreLayoutData
        /// throws. Detail views get their layouts later through OnViewRegistered.
        /// </summary>
        public void OnLoad(GridControl gcReportTemplates, ReportGridControl gcReportGrid)
        {
            ReportTemplate reportTemplate = GetCurrentlySelectedReportTemplate(gcReportTemplates);
            if (reportTemplate == null ) { return; }

            PrepareForLoad(gcReportGrid);

            m_PersistenceManager.LoadLayoutDataFromString(reportTemplate.TemplateData);
            m_PersistenceManager.RestoreLayoutData(gcReportGrid.MainView);

            RestoreAfterLoad(gcReportGrid);
            m_PersistenceManager.LastLoadedReportTemplateName = reportTemplate.TemplateName;
        }

        public void OnDelete(GridControl gcReportTemplates)
        {
            ReportTemplate reportTemplate = GetCurrentlySelectedReportTemplate(gcReportTemplates);
            if (reportTemplate == null) { return; }

            ReportTemplateDataStore.Delete(reportTemplate);
            gcReportTemplates.DataSource = ReportTemplateDataStore.ReportTemplates.ToArray();
        }

        public void OnSave(GridControl gcReportTemplateGrid) 
        {
            ReportTemplate reportTemplate = GetCurrentlySelectedReportTemplate(gcReportTemplateGrid);
            if (reportTemplate == null) { return; }

            // Overwrites the selected template's data with all layouts currently stored, including
            // levels that were only loaded and never reopened.
            reportTemplate.TemplateData = m_PersistenceManager.PersistLayoutDataToString();
            ReportTemplateDataStore.Save(reportTemplate);
            m_PersistenceManager.LastLoadedReportTemplateName = reportTemplate.TemplateName;
        }

        public void OnTemplateNameChanged() 
        {  
        }

        /// <summary>
        /// bIsValid is only ever set to false here, so the caller's value stands when the name
        /// passes. A blank name is reported before any duplicate check. ClearColumnErrors runs
        /// first so that an error from an earlier attempt is not left showing.
        /// </summary>
        public void OnValidateTemplateName(GridView gvMainReportTemplateView, ref bool bIsValid, ref string sErrorMessage, ReportTemplate validatingTemplate)
        {
            gvMainReportTemplateView.ClearColumnErrors(); 

            if (IsTemplateNameBlank(validatingTemplate))
            {
                bIsValid = false;
                sErrorMessage = ExternalMessages.UI_Error_ReportTemplateName_Blank;
            }
            else if (IsTemplateNameDuplicate(validatingTemplate))
            {
                bIsValid = false;
                sErrorMessage = string.Format(ExternalMessages.UI_Error_ReportTemplateName_Duplicate, validatingTemplate.TemplateName);
            }
            
            if (!bIsValid) { DiscardUpdates(validatingTemplate); }
        }

        /// <summary>
        /// Finds the first free number, counting up from 1. Example: with base B and templates B1
        /// and B2 it returns B3; with only B2 it returns B1. The name match is exact and
        /// case-sensitive.
        /// </summary>
        private string GetNewTemplateName()
        {
            int iTemplateIndex = 1;
            string sBaseTemplateName = ExternalMessages.UI_Property_ReportTemplate_TemplateName;
            
            var templateNames = ReportTemplateDataStore.ReportTemplates.Select(template => template.TemplateName);
            while (templateNames.Contains(sBaseTemplateName + iTemplateIndex))
            {
                iTemplateIndex++;
            }
            return sBaseTemplateName + iTemplateIndex;
        }

        /// <summary>
        /// Returns null when nothing is selected or when the first selected row is not a
        /// ReportTemplate.
        /// </summary>
        private ReportTemplate GetCurrentlySelectedReportTemplate(GridControl gcReportTemplateGrid)
        {
            GridView gvReportTemplateView = gcReportTemplateGrid.MainView as GridView;
            int[] rowHandles = gvReportTemplateView.GetSelectedRows();
            if (rowHandles.Count() > 0)
            {
                int selectedRow = rowHandles[0];
                return gvReportTemplateView.GetRow(selectedRow) as ReportTemplate;
            }
            return null;
        }

        private void PrepareForLoad(ReportGridControl gcReportGrid)
        {
            gcReportGrid.ResetGrid();
            m_PersistenceManager.ClearPersistenceData();
            gcReportGrid.CollapseGrid();
        }

        private void RestoreAfterLoad(ReportGridControl gcReportGrid)
        {
            gcReportGrid.SetViewToInitialState(gcReportGrid.MainView as GridView);
            gcReportGrid.ExpandView(gcReportGrid.MainView as GridView);
        }

        /// <summary>
        /// A template with the same TemplateID is the one being edited, so its own name does not
        /// count as a duplicate. The comparison is ordinal and case-sensitive, so B1 and b1 can
        /// both exist.
        /// </summary>
        private bool IsTemplateNameDuplicate(ReportTemplate validatingTemplate)
        {
            foreach (ReportTemplate template in ReportTemplateDataStore.ReportTemplates)
            {
                if (validatingTemplate.TemplateName == template.TemplateName
                    && validatingTemplate.TemplateID != template.TemplateID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Null and empty names are blank; a name of only whitespace passes.
        /// </summary>
        private static bool IsTemplateNameBlank(ReportTemplate validatingTemplate)
        {
            return string.IsNullOrEmpty(validatingTemplate.TemplateName);

        }

        private void DiscardUpdates(ReportTemplate template)
        {
        }
    }
}
