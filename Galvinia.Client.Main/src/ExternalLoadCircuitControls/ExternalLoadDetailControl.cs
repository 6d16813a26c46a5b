using System;
using System.Windows.Forms;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.Resources;
using Galvinia.Common.Base.Units;
using Galvinia.Configuration.AssemblyAttributes;
using Galvinia.Client.Model;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
  /// <summary>
  /// Displays external load circuit detail data
  /// </summary>
  public partial class ExternalLoadDetailControl : ExternalLoadUserControl
  {
    #region Constructor

    public ExternalLoadDetailControl()
    {
      InitializeComponent();
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Method called after the ParentForm's Load method
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void ParentForm_Load(object sender, EventArgs e)
    {
      // The base handler runs first, then the handlers are subscribed before the first Rebind, so
      // project changes raised after this point are caught.
      base.ParentForm_Load(sender, e);

      InitializeEventHandlers();
      SetupByAgentType(((DomainObjectProjectContext)ModelContext).Agent.AgentType);
      Rebind();
    }

    /// <summary>
    /// Initialize event handlers used by this control
    /// </summary>
    private void InitializeEventHandlers()
    {
      ((DomainObjectProjectContext)ModelContext).ProjectDataImported += new EventHandler(RefreshEventHandler);
      ((DomainObjectProjectContext)ModelContext).ProjectDataRefreshed += new EventHandler(RefreshEventHandler);
      ((DomainObjectProjectContext)ModelContext).ProjectPropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(RefreshEventHandler);
      // Creating, deleting or changing any external load rebinds this screen, not only when the
      // shown circuit is affected.
      ModelContext.ExternalLoadCreated += new EventHandler<EntityCreatedEventArgs<ExternalLoadCircuit>>(RefreshEventHandler);
      ModelContext.ExternalLoadDeleted += new EventHandler<EntityDeletedEventArgs>(RefreshEventHandler);
      ModelContext.ExternalLoadChanged += new EventHandler<EntityChangedEventArgs>(RefreshEventHandler);
      ModelContext.ActiveLoadPropertyChanged += 
        new System.ComponentModel.PropertyChangedEventHandler(ModelContext_ActiveLoadPropertyChanged);
    }

    /// <summary>
    /// Only changes to the low or high temperature factor of the active load rebind; every other
    /// property change is ignored here.
    /// </summary>
    private void ModelContext_ActiveLoadPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // A property name that matches no CustomPropertyMembers member yields null and is ignored.
      var editedProperty = e.PropertyName.TryParseEnum<ExternalLoadCircuit.CustomPropertyMembers>();
      if (editedProperty != null)
      {
        switch (editedProperty.Value)
        {
          //Low temperature factor (min ambient temp) or high temperature factor (max ambient temp) used in calculations
          case ExternalLoadCircuit.CustomPropertyMembers.lowTemperatureFactor:
          case ExternalLoadCircuit.CustomPropertyMembers.highTemperatureFactor:
            Rebind();
            break;
        }
      }
    }

    /// <summary>
    /// Refreshes the data when the current project is changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void RefreshEventHandler(object sender, EventArgs e)
    {
      Rebind();
    }

    #endregion

    #region Bind Properties

    /// <summary>
    /// Binds the data
    /// </summary>
    protected override void Rebind()
    {
      // With no project open the existing bindings are left untouched.
      if (ProjectContext == null)
        return;
      //Units bind
      m_bindUnit.DataSource = ProjectContext.ProjectDataStore.Project.Unit;

      //External load bind
      if (ModelContext.ExternalLoadCircuit != null)
      {
        // Ownership is decided by comparing Windows security identifiers; a non-owner still sees
        // the data.
        m_bindExternalLoadCircuit.DataSource = ModelContext.ExternalLoadCircuit;
        Enabled = true;
        //Determine if the external load belongs to the current user
        m_tcExternalLoadDetail.SetIsOwnerActive(ModelContext.ExternalLoadCircuit.CircuitOwnerUser.WindowsUserSecurityIdentifier == ((DomainObjectProjectContext)ModelContext).CurrentUser.WindowsUserSecurityIdentifier);
      }
      else
      {
        Enabled = false;
        // Binding to the type clears the values while keeping the field list the editors' bindings
        // need, and the disabled control blocks input.
        m_bindExternalLoadCircuit.DataSource = typeof(ExternalLoadCircuit);
      }

      // This runs on both paths, so area classification is refreshed even when no circuit is
      // selected.
      m_ucAreaClassification.RebindAreaClassification();
    }

    #endregion
  }
}
