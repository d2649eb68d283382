using System.ComponentModel;
using System.Windows.Forms;

namespace TelbeLio.Forms
{
    partial class BrowseForm
    {
        private IContainer components;
        private ListView lvwBrowse;
        private ColumnHeader columnHeaderValue;
        private ColumnHeader columnHeaderDescription;
        private Label lblError;
        private Button btnOk;
        private Button btnCancel;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lvwBrowse = new System.Windows.Forms.ListView();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
            this.lblError = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwBrowse
            // 
            this.lvwBrowse.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderValue,
            this.columnHeaderDescription});
            this.lvwBrowse.FullRowSelect = true;
            this.lvwBrowse.HideSelection = false;
            this.lvwBrowse.Location = new System.Drawing.Point(12, 12);
            this.lvwBrowse.Name = "lvwBrowse";
            this.lvwBrowse.Size = new System.Drawing.Size(410, 250);
            this.lvwBrowse.TabIndex = 0;
            this.lvwBrowse.UseCompatibleStateImageBehavior = false;
            this.lvwBrowse.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 150;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 250;
            // 
            // lblError
            // 
            this.lblError.Location = new System.Drawing.Point(12, 268);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(410, 30);
            this.lblError.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(260, 304);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(347, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // BrowseForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 339);
            this.Controls.Add(this.lvwBrowse);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Name = "BrowseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BrowseForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
