using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Galvinia.Client.Main.CustomControls
{
    partial class CircuitReferenceDrawingImportList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool m_bIsAvailable;
        private bool m_bIsControlAvailable = true;
        private bool m_bIsOwnerActive;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitReferenceDrawingImportList));
            this.m_sbImportCircuitReferenceDrawingList = new DevExpress.XtraEditors.SimpleButton();
            this.m_bindCircuitReferenceDrawing = new System.Windows.Forms.BindingSource();
            this.m_gcCircuitReferenceDrawing = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.gridView1 = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_txtNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_Received = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_Revision = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.m_sbGetTemplate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitReferenceDrawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcCircuitReferenceDrawing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Received)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Revision)).BeginInit();
            this.SuspendLayout();
            // 
            // m_sbImportCircuitReferenceDrawingList
            // 
            resources.ApplyResources(this.m_sbImportCircuitReferenceDrawingList, "m_sbImportCircuitReferenceDrawingList");
            this.m_sbImportCircuitReferenceDrawingList.Name = "m_sbImportCircuitReferenceDrawingList";
            this.m_sbImportCircuitReferenceDrawingList.Click += new System.EventHandler(this.m_sbImportCircuitReferenceDrawingList_Click);
            // 
            // m_bindCircuitReferenceDrawing
            // 
            this.m_bindCircuitReferenceDrawing.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.CircuitReferenceDrawing);
            // 
            // m_gcCircuitReferenceDrawing
            // 
            this.m_gcCircuitReferenceDrawing.DataSource = this.m_bindCircuitReferenceDrawing;
            // 
            // 
            // 
            this.m_gcCircuitReferenceDrawing.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("m_gcCircuitReferenceDrawing.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.m_gcCircuitReferenceDrawing, "m_gcCircuitReferenceDrawing");
            this.m_gcCircuitReferenceDrawing.MainView = this.gridView1;
            this.m_gcCircuitReferenceDrawing.Name = "m_gcCircuitReferenceDrawing";
            this.m_gcCircuitReferenceDrawing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_txtType,
            this.m_txtNumber,
            this.m_Received,
            this.m_Revision});
            this.m_gcCircuitReferenceDrawing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colNumber,
            this.colReceived,
            this.colRevision});
            this.gridView1.GridControl = this.m_gcCircuitReferenceDrawing;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.ColumnEdit = this.m_txtType;
            this.colType.FieldName = "UserReferenceDrawingType";
            this.colType.Name = "colType";
            // 
            // m_txtType
            // 
            resources.ApplyResources(this.m_txtType, "m_txtType");
            this.m_txtType.Name = "m_txtType";
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.ColumnEdit = this.m_txtNumber;
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            // 
            // m_txtNumber
            // 
            resources.ApplyResources(this.m_txtNumber, "m_txtNumber");
            this.m_txtNumber.Name = "m_txtNumber";
            // 
            // colReceived
            // 
            resources.ApplyResources(this.colReceived, "colReceived");
            this.colReceived.ColumnEdit = this.m_Received;
            this.colReceived.DisplayFormat.FormatString = "d";
            this.colReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReceived.FieldName = "Received";
            this.colReceived.Name = "colReceived";
            // 
            // m_Received
            // 
            resources.ApplyResources(this.m_Received, "m_Received");
            this.m_Received.Name = "m_Received";
            // 
            // colRevision
            // 
            resources.ApplyResources(this.colRevision, "colRevision");
            this.colRevision.ColumnEdit = this.m_Revision;
            this.colRevision.FieldName = "Revision";
            this.colRevision.Name = "colRevision";
            // 
            // m_Revision
            // 
            resources.ApplyResources(this.m_Revision, "m_Revision");
            this.m_Revision.Name = "m_Revision";
            // 
            // m_sbGetTemplate
            // 
            resources.ApplyResources(this.m_sbGetTemplate, "m_sbGetTemplate");
            this.m_sbGetTemplate.Name = "m_sbGetTemplate";
            this.m_sbGetTemplate.Click += new System.EventHandler(this.m_sbGetTemplate_Click);
            // 
            // CircuitReferenceDrawingImportList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_sbGetTemplate);
            this.Controls.Add(this.m_gcCircuitReferenceDrawing);
            this.Controls.Add(this.m_sbImportCircuitReferenceDrawingList);
            this.Name = "CircuitReferenceDrawingImportList";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuitReferenceDrawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcCircuitReferenceDrawing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Received)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Revision)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton m_sbImportCircuitReferenceDrawingList;
        private System.Windows.Forms.BindingSource m_bindCircuitReferenceDrawing;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridView gridView1;
        private CompuTraceGridControl m_gcCircuitReferenceDrawing;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private RepositoryItemTextEdit m_txtType;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private RepositoryItemTextEdit m_txtNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReceived;
        private RepositoryItemTextEdit m_Received;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit m_Revision;
        private DevExpress.XtraGrid.Columns.GridColumn colRevision;
        private DevExpress.XtraEditors.SimpleButton m_sbGetTemplate;
    }
}
