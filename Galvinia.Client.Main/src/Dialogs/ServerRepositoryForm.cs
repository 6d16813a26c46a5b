/*
 * Shows the projects the server reports through the sync agent in a checkable grid, and downloads
 * the checked ones that are not yet in the agent's local project list. The constructor copies the
 * local project list and then loads the summaries; toggling the archived box reloads them. Each
 * load marks projects that match a local ID as checked and ExistsLocally. The grid handlers read
 * that flag to lock and gray those check cells, and the connect button sends only the newly
 * checked rows to DownloadProjects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Galvinia.Client.Main.Dialogs;
using Galvinia.Collaboration.Client;
using Galvinia.Collaboration.Common.Agents;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Controls.Utility;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Client.Main.Dialogs
{
  /// <summary> ServerRepositoryForm </summary>
	public partial class ServerRepositoryForm : XtraForm
	{
    #region Properties

    private bool AreExistingProjectsChecked { get; set; }
    private SyncAgent ActiveAgent { get; set; }
    /// <summary>
    /// ToList copies the reference store's project list once, at construction, so projects added to
    /// the store later are not seen by this form.
    /// </summary>
    private List<ProjectListItem> LocalServerProjects { get; set; }

    #endregion

    #region Constructors

    /// <summary> ServerRepository Constructor </summary>
    public ServerRepositoryForm(SyncAgent activeAgent, IServerConnection serverConnection)
    {
      this.InitializeComponent();

      this.ActiveAgent = activeAgent;
      // This must run before the summary load below, because that load matches server summaries
      // against this list.
      this.LocalServerProjects = this.ActiveAgent.ReferenceDataStore.ProjectList.ToList();

      this.m_lblServerName.Text = serverConnection.ServerDisplayName;

      this.InitializeProjectCollaborationSummaryList();
    }

    #endregion
    
    #region Local Methods

    /// <summary>
    /// Overwrites both flags on every row each time the list is loaded, so any checks the user made
    /// are lost when the list is reloaded. It returns early while the binding still holds the
    /// placeholder Type rather than a list.
    /// </summary>
    private void CheckExistingSynchronizedProjects()
    {
      try
      {
        var projectCollaborationSummaries = this.m_bindProjectCollaborationSummaries.DataSource as IEnumerable<ProjectCollaborationSummary>;
        if (projectCollaborationSummaries == null)
          return;

        foreach (var summary in projectCollaborationSummaries)
        {
          if (this.LocalServerProjects.Exists(pj => pj.ProjectID == summary.ID))
          {
            summary.Checked = true;
            summary.ExistsLocally = true;
          }
          else
          {
            summary.Checked = false;
            summary.ExistsLocally = false;
          }

          this.m_bindProjectCollaborationSummaries.ResetBindings(false);
        }
      }
      catch (Exception e)
      {
        Logging.LogException(e);
      }
    }

    private void InitializeProjectCollaborationSummaryList()
    {
      try
      {
        IEnumerable<ProjectCollaborationSummary> projectCollaborationSummaries;
        // The agent receives true when the archived box is unchecked and false when it is checked.
        IAgentActionResult actionResult = this.ActiveAgent.GetProjectCollaborationSummaries(!this.m_chkShowArchivedProjects.Checked, out projectCollaborationSummaries);

        if (actionResult.IsSuccessful && projectCollaborationSummaries != null)
        {
          this.m_bindProjectCollaborationSummaries.DataSource = projectCollaborationSummaries.ToList();
          
          this.CheckExistingSynchronizedProjects();
        }
        else
        {
          // Binding the Type empties the grid but keeps its column schema. The cast in the other
          // methods then yields null, so they return without doing anything.
          this.m_bindProjectCollaborationSummaries.DataSource = typeof(ProjectCollaborationSummary);
          Messages.GetMessage(actionResult).Show();
        }
      }
      catch (Exception e)
      {
        this.m_bindProjectCollaborationSummaries.DataSource = typeof (ProjectCollaborationSummary);
        this.HandleUnknownException(e);
      }

      this.m_bindProjectCollaborationSummaries.ResetBindings(false);
    }

    private void ConnectToProjects()
    {
      var projectCollaborationSummaries = this.m_bindProjectCollaborationSummaries.DataSource as IEnumerable<ProjectCollaborationSummary>;
      if (projectCollaborationSummaries == null)
        return;

      // Rows that exist locally stay checked, so they are filtered out here. When no new project
      // is checked, the dialog closes without calling the agent.
      var selectedSummaries = projectCollaborationSummaries.Where(cs => cs.Checked && !cs.ExistsLocally).ToList();
      if (!selectedSummaries.Any())
      {
        this.Close();
        return;
      }

      try
      {
        IAgentActionResult actionResult = this.ActiveAgent.DownloadProjects(selectedSummaries);
        // If the download fails, the dialog stays open with its selection, so the user can try
        // again.
        if (actionResult.IsSuccessful)
        {
          Messages.Show(Messages.ServerProjectsDownloaded);
          this.Close();
        }
        else
        {
          Messages.GetMessage(actionResult).Show();
        }
      }
      catch (Exception e)
      {
        Logging.LogException(e);
        Messages.Show(Messages.FailedToConnectToProjects);
      }
    }

    #endregion

    #region Event Handlers

    private void m_gvServerProjects_ShowingEditor(object sender, CancelEventArgs e)
    {
      var entitySummary = (ProjectCollaborationSummary)this.m_gvServerProjects.GetFocusedRow();

      // Cancelling the editor keeps projects that already exist locally checked, because the user
      // cannot untick them.
      if (this.m_gvServerProjects.FocusedColumn.FieldName == "Checked" && entitySummary.ExistsLocally)
        e.Cancel = true;
    }

    private void m_gvServerProjects_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      var entitySummary = (ProjectCollaborationSummary)this.m_gvServerProjects.GetRow(e.RowHandle);

      // This grays the same cells whose editor the ShowingEditor handler blocks, so locked rows
      // look different.
      if (e.Column.FieldName == "Checked" && entitySummary.ExistsLocally)
        e.Appearance.BackColor = Color.LightGray;
    }

    private void m_btnConnectToProject_Click(object sender, EventArgs e)
    {
      this.SafeUseWaitCursor(ConnectToProjects);
    }

    private void m_btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void m_chkShowArchivedProjects_CheckedChanged(object sender, EventArgs e)
    {
      this.InitializeProjectCollaborationSummaryList();
    }

    private void HandleUnknownException(Exception e)
    {
      Logging.LogException(e);
      Messages.Show(Messages.UnknownException);
    }

    #endregion
  }
}
