/*
 * Hosts a circuit tree and a segment designer pane in the two panels of a DevExpress split
 * container, whose layout comes from the control's resources, and hands both children out through
 * read-only properties.
 */
namespace Galvinia.Client.Main.ProjectPanelControls
{
  using System.ComponentModel;
  using System.Windows.Forms;
  using Galvinia.Client.Main.CircuitManager;
  using Galvinia.Client.Main.SegmentDiagram;
  using DevExpress.XtraEditors;

  public class ProjectPanel : XtraUserControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private SplitContainerControl m_splitterDesignData;
    private CircuitTree m_ctlCircuitManager;    
    private SegmentDesignerPane m_ctlSegmentDesign;

    public CircuitTree    CircuitManager
    {
        // Returns the tree created in the constructor; there is no setter, so callers cannot swap
        // it out.
        get { return m_ctlCircuitManager; }
    }

    public SegmentDesignerPane SegmentDesign
    {
        get { return m_ctlSegmentDesign; }
    }

    public ProjectPanel()
    {
        // Builds the child controls here, so both properties return them once construction ends.
        InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // InitializeComponent never assigns components, so it stays null; the child controls are
      // disposed through base.Dispose instead.
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectPanel));
      this.m_splitterDesignData = new DevExpress.XtraEditors.SplitContainerControl();
      this.m_ctlCircuitManager = new Galvinia.Client.Main.CircuitManager.CircuitTree();
      this.m_ctlSegmentDesign = new Galvinia.Client.Main.SegmentDiagram.SegmentDesignerPane();
      ((System.ComponentModel.ISupportInitialize)(this.m_splitterDesignData)).BeginInit();
      this.m_splitterDesignData.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_splitterDesignData
      // 
      resources.ApplyResources(this.m_splitterDesignData, "m_splitterDesignData");
      this.m_splitterDesignData.Name = "m_splitterDesignData";
      // 
      // m_splitterDesignData.Panel1
      // 
      this.m_splitterDesignData.Panel1.Controls.Add(this.m_ctlCircuitManager);
      // 
      // m_splitterDesignData.Panel2
      // 
      this.m_splitterDesignData.Panel2.Controls.Add(this.m_ctlSegmentDesign);
      this.m_splitterDesignData.SplitterPosition = 694;
      // 
      // m_ctlCircuitManager
      // 
      resources.ApplyResources(this.m_ctlCircuitManager, "m_ctlCircuitManager");
      this.m_ctlCircuitManager.ErrorProvider = null;
      this.m_ctlCircuitManager.Name = "m_ctlCircuitManager";
      // 
      // m_ctlSegmentDesign
      // 
      resources.ApplyResources(this.m_ctlSegmentDesign, "m_ctlSegmentDesign");
      this.m_ctlSegmentDesign.ErrorProvider = null;
      this.m_ctlSegmentDesign.Name = "m_ctlSegmentDesign";
      // 
      // ProjectPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.m_splitterDesignData);
      this.Name = "ProjectPanel";
      ((System.ComponentModel.ISupportInitialize)(this.m_splitterDesignData)).EndInit();
      this.m_splitterDesignData.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
