namespace RouteChecker
{
    partial class FormEnc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label Label2;
        internal EncXControls.S57Control S57Control1;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Timer timerHighlightFeatures;
        private System.Windows.Forms.Label lblTimeTaken;
        private System.Windows.Forms.Button btnRecalc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown safetyContourCtrl;
        private System.Windows.Forms.CheckedListBox checkedLBAreas;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                S57Control1.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label2 = new System.Windows.Forms.Label();
            this.S57Control1 = new EncXControls.S57Control();
            this.btnClear = new System.Windows.Forms.Button();
            this.timerHighlightFeatures = new System.Windows.Forms.Timer(this.components);
            this.lblTimeTaken = new System.Windows.Forms.Label();
            this.btnRecalc = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.safetyContourCtrl = new System.Windows.Forms.NumericUpDown();
            this.checkedLBAreas = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.safetyContourCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label2.Location = new System.Drawing.Point(585, 9);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(269, 56);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "Need DS_Active for ENC chart data to be displayed.";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // S57Control1
            // 
            this.S57Control1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.S57Control1.BackColor = System.Drawing.SystemColors.Control;
            this.S57Control1.Location = new System.Drawing.Point(10, 107);
            this.S57Control1.Name = "S57Control1";
            this.S57Control1.ShowScrollBars = true;
            this.S57Control1.Size = new System.Drawing.Size(649, 700);
            this.S57Control1.TabIndex = 3;
            this.S57Control1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.S57Control1_MouseMove);
            this.S57Control1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnControlMouseDoubleClick);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(25, 40);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timerHighlightFeatures
            // 
            this.timerHighlightFeatures.Tick += new System.EventHandler(this.tikDrawHighlights);
            // 
            // lblTimeTaken
            // 
            this.lblTimeTaken.Location = new System.Drawing.Point(22, 75);
            this.lblTimeTaken.Name = "lblTimeTaken";
            this.lblTimeTaken.Size = new System.Drawing.Size(337, 17);
            this.lblTimeTaken.TabIndex = 5;
            this.lblTimeTaken.Text = "time to check route";
            // 
            // btnRecalc
            // 
            this.btnRecalc.Location = new System.Drawing.Point(110, 40);
            this.btnRecalc.Name = "btnRecalc";
            this.btnRecalc.Size = new System.Drawing.Size(75, 23);
            this.btnRecalc.TabIndex = 6;
            this.btnRecalc.Text = "Re-Calc";
            this.btnRecalc.UseVisualStyleBackColor = true;
            this.btnRecalc.Click += new System.EventHandler(this.btnRecalc_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(197, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "safety contour";
            // 
            // safetyContourCtrl
            // 
            this.safetyContourCtrl.Location = new System.Drawing.Point(301, 39);
            this.safetyContourCtrl.Name = "safetyContourCtrl";
            this.safetyContourCtrl.Size = new System.Drawing.Size(58, 22);
            this.safetyContourCtrl.TabIndex = 9;
            this.safetyContourCtrl.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.safetyContourCtrl.ValueChanged += new System.EventHandler(this.OnSafetyContourChanged);
            // 
            // checkedLBAreas
            // 
            this.checkedLBAreas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedLBAreas.CheckOnClick = true;
            this.checkedLBAreas.FormattingEnabled = true;
            this.checkedLBAreas.Location = new System.Drawing.Point(665, 80);
            this.checkedLBAreas.Name = "checkedLBAreas";
            this.checkedLBAreas.Size = new System.Drawing.Size(189, 718);
            this.checkedLBAreas.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Double click to add waypoint";
            // 
            // FormEnc
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(864, 813);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedLBAreas);
            this.Controls.Add(this.safetyContourCtrl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnRecalc);
            this.Controls.Add(this.lblTimeTaken);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.S57Control1);
            this.Controls.Add(this.Label2);
            this.Name = "FormEnc";
            this.Text = "ENCX Sample - using the ENC control from C#";
            ((System.ComponentModel.ISupportInitialize)(this.safetyContourCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
