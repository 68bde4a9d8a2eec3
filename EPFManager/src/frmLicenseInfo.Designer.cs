namespace EPFManager {
    partial class frmLicenseInfo {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtLicenseAgreement = new System.Windows.Forms.RichTextBox();
            this.lblLicenseName = new System.Windows.Forms.Label();
            this.lblLicenseDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.lblUser, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.txtLicenseAgreement, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.lblLicenseName, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.lblLicenseDescription, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 4;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(500, 300);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // lblUser
            // 
            this.lblUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUser.Location = new System.Drawing.Point(6, 0);
            this.lblUser.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lblUser.MaximumSize = new System.Drawing.Size(0, 17);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(491, 17);
            this.lblUser.TabIndex = 25;
            this.lblUser.Text = "User";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLicenseAgreement
            // 
            this.txtLicenseAgreement.BackColor = System.Drawing.Color.White;
            this.txtLicenseAgreement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLicenseAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLicenseAgreement.Location = new System.Drawing.Point(3, 93);
            this.txtLicenseAgreement.Name = "txtLicenseAgreement";
            this.txtLicenseAgreement.ReadOnly = true;
            this.txtLicenseAgreement.Size = new System.Drawing.Size(494, 204);
            this.txtLicenseAgreement.TabIndex = 26;
            this.txtLicenseAgreement.Text = "";
            // 
            // lblLicenseName
            // 
            this.lblLicenseName.AutoSize = true;
            this.lblLicenseName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLicenseName.Location = new System.Drawing.Point(3, 21);
            this.lblLicenseName.Name = "lblLicenseName";
            this.lblLicenseName.Size = new System.Drawing.Size(494, 24);
            this.lblLicenseName.TabIndex = 27;
            this.lblLicenseName.Text = "License Name";
            // 
            // lblLicenseDescription
            // 
            this.lblLicenseDescription.AutoSize = true;
            this.lblLicenseDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLicenseDescription.Location = new System.Drawing.Point(3, 45);
            this.lblLicenseDescription.Name = "lblLicenseDescription";
            this.lblLicenseDescription.Size = new System.Drawing.Size(494, 45);
            this.lblLicenseDescription.TabIndex = 28;
            this.lblLicenseDescription.Text = "License Description";
            // 
            // frmLicenseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "frmLicenseInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LicenseInfo";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.RichTextBox txtLicenseAgreement;
        private System.Windows.Forms.Label lblLicenseName;
        private System.Windows.Forms.Label lblLicenseDescription;
    }
}
