/*
 * Builds a dialog with DevExpress controls that shows a title, a notice label and a multi-line box
 * of exception messages, closed by its OK button. The constructors chain so that each builds the
 * controls first, then sets the title and notice, then fills the box. The box is filled either
 * from raw lines or by flattening each exception and its inner chain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.Base.Exceptions;

namespace Galvinia.Client.Main.Dialogs
{
    public class ExceptionListForm<T> : HeatTraceForm where T : GalviniaBaseException
    {
        #region Constructors

        public ExceptionListForm()
        {
            InitializeComponent();
        }

        public ExceptionListForm(string title, string exceptionNotice) : this()
        {
            this.Text = title;
            m_lblExceptionsOccured.Text = exceptionNotice;
        }

        public ExceptionListForm(string title, string exceptionNotice, string[] exceptions) : this(title, exceptionNotice)
        {
            m_meExceptionList.Lines = exceptions;
        }

        /// <summary>
        /// Each exception is walked to its innermost cause, one line per level, each level indented
        /// by one more tab: an outer "A" wrapping "B" gives "A" then "\tB".
        /// </summary>
        public ExceptionListForm(string title, string exceptionNotice, ExceptionList<T> exceptionList) : this(title, exceptionNotice)
        {
            List<string> list = new List<string>();

            foreach (T exception in exceptionList.Exceptions)
            {
                Exception currException = exception;
                string padding = "";

                do
                {
                    list.Add(padding + currException.Message);
                    padding += "\t";

                    currException = currException.InnerException;

                } while (currException != null);
            }

            m_meExceptionList.Lines = list.ToArray();
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch runs only if it is set
            // elsewhere.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region EventHandlers

        /// <summary>
        /// Closes without setting a DialogResult here.
        /// </summary>
        private void m_btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion // EventHandlers

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.MemoEdit m_meExceptionList;
        private DevExpress.XtraEditors.SimpleButton m_btnOK;
        private DevExpress.XtraEditors.LabelControl m_lblExceptionsOccured;

        private void InitializeComponent()
        {
            this.m_meExceptionList = new DevExpress.XtraEditors.MemoEdit();
            this.m_btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblExceptionsOccured = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_meExceptionList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_meExceptionList
            // 
            this.m_meExceptionList.Location = new System.Drawing.Point(13, 38);
            this.m_meExceptionList.Name = "m_meExceptionList";
            this.m_meExceptionList.Size = new System.Drawing.Size(646, 207);
            this.m_meExceptionList.TabIndex = 0;
            // 
            // m_btnOK
            // 
            this.m_btnOK.Location = new System.Drawing.Point(584, 268);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(75, 23);
            this.m_btnOK.TabIndex = 1;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // m_lblExceptionsOccured
            // 
            this.m_lblExceptionsOccured.Location = new System.Drawing.Point(13, 13);
            this.m_lblExceptionsOccured.Name = "m_lblExceptionsOccured";
            this.m_lblExceptionsOccured.Size = new System.Drawing.Size(196, 13);
            this.m_lblExceptionsOccured.TabIndex = 2;
            this.m_lblExceptionsOccured.Text = "failed: Exceptions occured in the process";
            // 
            // ExceptionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 311);
            this.Controls.Add(this.m_lblExceptionsOccured);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_meExceptionList);
            this.Name = "ExceptionListForm";
            this.Text = "ExceptionListForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_meExceptionList.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
