using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace Galvinia.Client.Main.Dialogs {
    partial class AboutForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PictureEdit m_picPiping;
        private DevExpress.XtraLayout.LayoutControl m_lcAbout;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgAbout;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPipingPicture;
        private DevExpress.XtraEditors.MemoEdit m_meAboutText;
        private DevExpress.XtraEditors.PictureEdit m_picGalviniaLogo;
        private DevExpress.XtraLayout.LayoutControlItem m_lciGalviniaLogo;
        private System.Windows.Forms.BindingSource m_bindAboutText;
        private DevExpress.XtraEditors.SimpleButton m_btnClose;
        private DevExpress.XtraLayout.LayoutControlItem m_lciCloseButton;
        private DevExpress.XtraRichEdit.RichEditControl m_recDisclaimer;
        private DevExpress.XtraLayout.LayoutControlItem m_lciDisclaimerText;
        private System.Windows.Forms.BindingSource m_bindDisclaimerRtfText;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.m_lcAbout = new DevExpress.XtraLayout.LayoutControl();
            this.m_btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.m_picGalviniaLogo = new DevExpress.XtraEditors.PictureEdit();
            this.m_picPiping = new DevExpress.XtraEditors.PictureEdit();
            this.m_meAboutText = new DevExpress.XtraEditors.MemoEdit();
            this.m_bindAboutText = new System.Windows.Forms.BindingSource(this.components);
            this.m_recDisclaimer = new DevExpress.XtraRichEdit.RichEditControl();
            this.m_bindDisclaimerRtfText = new System.Windows.Forms.BindingSource(this.components);
            this.m_lcgAbout = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciPipingPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciGalviniaLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciCloseButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciDisclaimerText = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcAbout)).BeginInit();
            this.m_lcAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picGalviniaLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_picPiping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_meAboutText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAboutText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDisclaimerRtfText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipingPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciGalviniaLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDisclaimerText)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lcAbout
            // 
            this.m_lcAbout.AllowCustomization = false;
            this.m_lcAbout.Controls.Add(this.m_btnClose);
            this.m_lcAbout.Controls.Add(this.m_picGalviniaLogo);
            this.m_lcAbout.Controls.Add(this.m_picPiping);
            this.m_lcAbout.Controls.Add(this.m_meAboutText);
            this.m_lcAbout.Controls.Add(this.m_recDisclaimer);
            resources.ApplyResources(this.m_lcAbout, "m_lcAbout");
            this.m_lcAbout.Name = "m_lcAbout";
            this.m_lcAbout.Root = this.m_lcgAbout;
            // 
            // m_btnClose
            // 
            resources.ApplyResources(this.m_btnClose, "m_btnClose");
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.StyleController = this.m_lcAbout;
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_picGalviniaLogo
            // 
            resources.ApplyResources(this.m_picGalviniaLogo, "m_picGalviniaLogo");
            this.m_picGalviniaLogo.Name = "m_picGalviniaLogo";
            this.m_picGalviniaLogo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_picGalviniaLogo.Properties.Appearance.BackColor")));
            this.m_picGalviniaLogo.Properties.Appearance.Options.UseBackColor = true;
            this.m_picGalviniaLogo.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("m_picGalviniaLogo.Properties.AppearanceDisabled.BackColor")));
            this.m_picGalviniaLogo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.m_picGalviniaLogo.Properties.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("m_picGalviniaLogo.Properties.AppearanceFocused.BackColor")));
            this.m_picGalviniaLogo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.m_picGalviniaLogo.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("m_picGalviniaLogo.Properties.AppearanceReadOnly.BackColor")));
            this.m_picGalviniaLogo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.m_picGalviniaLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_picGalviniaLogo.Properties.ReadOnly = true;
            this.m_picGalviniaLogo.Properties.ShowMenu = false;
            this.m_picGalviniaLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.m_picGalviniaLogo.StyleController = this.m_lcAbout;
            // 
            // m_picPiping
            // 
            resources.ApplyResources(this.m_picPiping, "m_picPiping");
            this.m_picPiping.Name = "m_picPiping";
            this.m_picPiping.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_picPiping.Properties.Appearance.BackColor")));
            this.m_picPiping.Properties.Appearance.Options.UseBackColor = true;
            this.m_picPiping.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_picPiping.Properties.ReadOnly = true;
            this.m_picPiping.Properties.ShowMenu = false;
            this.m_picPiping.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.m_picPiping.StyleController = this.m_lcAbout;
            // 
            // m_meAboutText
            // 
            this.m_meAboutText.DataBindings.Add(new System.Windows.Forms.Binding("Lines", this.m_bindAboutText, "Lines", true));
            resources.ApplyResources(this.m_meAboutText, "m_meAboutText");
            this.m_meAboutText.Name = "m_meAboutText";
            this.m_meAboutText.Properties.AllowFocused = false;
            this.m_meAboutText.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("m_meAboutText.Properties.Appearance.BackColor")));
            this.m_meAboutText.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_meAboutText.Properties.Appearance.Font")));
            this.m_meAboutText.Properties.Appearance.Options.UseBackColor = true;
            this.m_meAboutText.Properties.Appearance.Options.UseFont = true;
            this.m_meAboutText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_meAboutText.Properties.ReadOnly = true;
            this.m_meAboutText.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.m_meAboutText.StyleController = this.m_lcAbout;
            this.m_meAboutText.TabStop = false;
            this.m_bindAboutText.DataSource = typeof(Galvinia.Client.Model.DisplayEntities.AboutText);
            // 
            // m_recDisclaimer
            // 
            this.m_recDisclaimer.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.m_recDisclaimer.DataBindings.Add(new System.Windows.Forms.Binding("RtfText", this.m_bindDisclaimerRtfText, "RtfText", true));
            resources.ApplyResources(this.m_recDisclaimer, "m_recDisclaimer");
            this.m_recDisclaimer.Name = "m_recDisclaimer";
            this.m_recDisclaimer.ReadOnly = true;
            this.m_bindDisclaimerRtfText.DataSource = typeof(Galvinia.Client.Model.DisplayEntities.DisclaimerRtfText);
            // 
            // m_lcgAbout
            // 
            resources.ApplyResources(this.m_lcgAbout, "m_lcgAbout");
            this.m_lcgAbout.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgAbout.GroupBordersVisible = false;
            this.m_lcgAbout.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciPipingPicture,
            this.m_lciGalviniaLogo,
            this.m_lciCloseButton,
            this.m_lciDisclaimerText});
            this.m_lcgAbout.Location = new System.Drawing.Point(0, 0);
            this.m_lcgAbout.Name = "m_lcgAbout";
            this.m_lcgAbout.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgAbout.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.m_lcgAbout.Size = new System.Drawing.Size(818, 643);
            this.m_lcgAbout.TextVisible = false;
            // 
            // m_lciPipingPicture
            // 
            this.m_lciPipingPicture.Control = this.m_picPiping;
            this.m_lciPipingPicture.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.m_lciPipingPicture, "m_lciPipingPicture");
            this.m_lciPipingPicture.Location = new System.Drawing.Point(0, 290);
            this.m_lciPipingPicture.MinSize = new System.Drawing.Size(97, 41);
            this.m_lciPipingPicture.Name = "m_lciPipingPicture";
            this.m_lciPipingPicture.Size = new System.Drawing.Size(808, 317);
            this.m_lciPipingPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciPipingPicture.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciPipingPicture.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciPipingPicture.TextToControlDistance = 0;
            this.m_lciPipingPicture.TextVisible = false;
            // 
            // m_lciGalviniaLogo
            // 
            this.m_lciGalviniaLogo.Control = this.m_picGalviniaLogo;
            resources.ApplyResources(this.m_lciGalviniaLogo, "m_lciGalviniaLogo");
            this.m_lciGalviniaLogo.FillControlToClientArea = false;
            this.m_lciGalviniaLogo.Location = new System.Drawing.Point(0, 0);
            this.m_lciGalviniaLogo.MaxSize = new System.Drawing.Size(100, 97);
            this.m_lciGalviniaLogo.MinSize = new System.Drawing.Size(100, 97);
            this.m_lciGalviniaLogo.Name = "m_lciGalviniaLogo";
            this.m_lciGalviniaLogo.Size = new System.Drawing.Size(808, 97);
            this.m_lciGalviniaLogo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciGalviniaLogo.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciGalviniaLogo.TextToControlDistance = 0;
            this.m_lciGalviniaLogo.TextVisible = false;
            // 
            // m_lciCloseButton
            // 
            this.m_lciCloseButton.Control = this.m_btnClose;
            this.m_lciCloseButton.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.m_lciCloseButton, "m_lciCloseButton");
            this.m_lciCloseButton.FillControlToClientArea = false;
            this.m_lciCloseButton.Location = new System.Drawing.Point(0, 607);
            this.m_lciCloseButton.MaxSize = new System.Drawing.Size(132, 26);
            this.m_lciCloseButton.MinSize = new System.Drawing.Size(102, 26);
            this.m_lciCloseButton.Name = "m_lciCloseButton";
            this.m_lciCloseButton.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 30, 2, 2);
            this.m_lciCloseButton.Size = new System.Drawing.Size(808, 26);
            this.m_lciCloseButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciCloseButton.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciCloseButton.TextToControlDistance = 0;
            this.m_lciCloseButton.TextVisible = false;
            // 
            // m_lciDisclaimerText
            // 
            this.m_lciDisclaimerText.Control = this.m_recDisclaimer;
            resources.ApplyResources(this.m_lciDisclaimerText, "m_lciDisclaimerText");
            this.m_lciDisclaimerText.Location = new System.Drawing.Point(0, 97);
            this.m_lciDisclaimerText.Name = "m_lciDisclaimerText";
            this.m_lciDisclaimerText.Size = new System.Drawing.Size(808, 193);
            this.m_lciDisclaimerText.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciDisclaimerText.TextSize = new System.Drawing.Size(80, 13);
            this.m_lciDisclaimerText.TextToControlDistance = 5;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcAbout);
            this.Name = "AboutForm";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_lcAbout)).EndInit();
            this.m_lcAbout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_picGalviniaLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_picPiping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_meAboutText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindAboutText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDisclaimerRtfText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPipingPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciGalviniaLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciDisclaimerText)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
