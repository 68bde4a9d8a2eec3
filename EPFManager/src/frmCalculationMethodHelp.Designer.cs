namespace EPFManager {
    partial class frmCalculationMethodHelp {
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
            this.txtCalculationMethods = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtCalculationMethods
            // 
            this.txtCalculationMethods.BackColor = System.Drawing.Color.White;
            this.txtCalculationMethods.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCalculationMethods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCalculationMethods.Location = new System.Drawing.Point(0, 0);
            this.txtCalculationMethods.Multiline = true;
            this.txtCalculationMethods.Name = "txtCalculationMethods";
            this.txtCalculationMethods.ReadOnly = true;
            this.txtCalculationMethods.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCalculationMethods.Size = new System.Drawing.Size(600, 330);
            this.txtCalculationMethods.TabIndex = 0;
            this.txtCalculationMethods.TabStop = false;
            this.txtCalculationMethods.Text = "Calculation Methods\r\n\r\n" +
                "The rates, wage ceilings and rounding come from the selected contribution.\r\n\r\n" +
                "Method 1: Workers Share EPF is the EPF rate on the full wages. Employers Share EPF and " +
                "Employers Share EPS are their rates on the wages up to the ceiling.\r\n\r\n" +
                "Method 2: Workers Share EPF is the EPF rate on the full wages and Employers Share EPS the EPS " +
                "rate on the wages up to the ceiling. Employers Share EPF is the Workers Share EPF less the " +
                "Employers Share EPS.\r\n\r\n" +
                "Method 3: all three shares are their rates on the wages up to the ceiling.\r\n\r\n" +
                "Method 4: all three shares are their rates on the full wages, with no ceiling.\r\n\r\n" +
                "The ceiling is the Physically Disabled Wages Cieling for a physically disabled employee and " +
                "the Wages Cieling for the others. The EDLI contribution and the admin charges are levied on " +
                "the wages up to the ceiling in methods 1 to 3 and on the full wages in method 4; each admin " +
                "charge is at least its minimum.";
            // 
            // frmCalculationMethodHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(600, 330);
            this.Controls.Add(this.txtCalculationMethods);
            this.Name = "frmCalculationMethodHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calculation Methods";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox txtCalculationMethods;
    }
}
