namespace SoilProfiler
{
    partial class ProjectionDatum
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uxBrowse2 = new System.Windows.Forms.Button();
            this.uxFileName = new System.Windows.Forms.TextBox();
            this.uxProjectFile = new System.Windows.Forms.RadioButton();
            this.uxOptionWGS84 = new System.Windows.Forms.RadioButton();
            this.uxOptionProjected = new System.Windows.Forms.RadioButton();
            this.uxProjected = new System.Windows.Forms.GroupBox();
            this.uxNumber = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uxHemispher = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uxAccept = new System.Windows.Forms.Button();
            this.uxCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.uxProjected.SuspendLayout();
            this.SuspendLayout();
            // 
            // uxBrowse2
            // 
            this.uxBrowse2.Location = new System.Drawing.Point(488, 95);
            this.uxBrowse2.Name = "uxBrowse2";
            this.uxBrowse2.Size = new System.Drawing.Size(89, 23);
            this.uxBrowse2.TabIndex = 22;
            this.uxBrowse2.Text = "Browse";
            this.uxBrowse2.UseVisualStyleBackColor = true;
            this.uxBrowse2.Click += new System.EventHandler(this.uxBrowse2_Click);
            // 
            // uxFileName
            // 
            this.uxFileName.Location = new System.Drawing.Point(154, 97);
            this.uxFileName.Name = "uxFileName";
            this.uxFileName.Size = new System.Drawing.Size(313, 20);
            this.uxFileName.TabIndex = 21;
            // 
            // uxProjectFile
            // 
            this.uxProjectFile.AutoSize = true;
            this.uxProjectFile.Location = new System.Drawing.Point(21, 98);
            this.uxProjectFile.Name = "uxProjectFile";
            this.uxProjectFile.Size = new System.Drawing.Size(127, 17);
            this.uxProjectFile.TabIndex = 20;
            this.uxProjectFile.Text = "Projection file   .prj file";
            this.uxProjectFile.UseVisualStyleBackColor = true;
            this.uxProjectFile.CheckedChanged += new System.EventHandler(this.uxProjectFile_CheckedChanged);
            // 
            // uxOptionWGS84
            // 
            this.uxOptionWGS84.AutoSize = true;
            this.uxOptionWGS84.Location = new System.Drawing.Point(21, 58);
            this.uxOptionWGS84.Name = "uxOptionWGS84";
            this.uxOptionWGS84.Size = new System.Drawing.Size(185, 17);
            this.uxOptionWGS84.TabIndex = 19;
            this.uxOptionWGS84.Text = "Geographic coordinates (WSG84)";
            this.uxOptionWGS84.UseVisualStyleBackColor = true;
            this.uxOptionWGS84.CheckedChanged += new System.EventHandler(this.uxOptionWGS84_CheckedChanged);
            // 
            // uxOptionProjected
            // 
            this.uxOptionProjected.AutoSize = true;
            this.uxOptionProjected.Checked = true;
            this.uxOptionProjected.Location = new System.Drawing.Point(21, 24);
            this.uxOptionProjected.Name = "uxOptionProjected";
            this.uxOptionProjected.Size = new System.Drawing.Size(70, 17);
            this.uxOptionProjected.TabIndex = 18;
            this.uxOptionProjected.TabStop = true;
            this.uxOptionProjected.Text = "Projected";
            this.uxOptionProjected.UseVisualStyleBackColor = true;
            this.uxOptionProjected.CheckedChanged += new System.EventHandler(this.uxOptionProjected_CheckedChanged);
            // 
            // uxProjected
            // 
            this.uxProjected.Controls.Add(this.uxNumber);
            this.uxProjected.Controls.Add(this.label4);
            this.uxProjected.Controls.Add(this.label3);
            this.uxProjected.Controls.Add(this.uxHemispher);
            this.uxProjected.Controls.Add(this.label2);
            this.uxProjected.Location = new System.Drawing.Point(110, 8);
            this.uxProjected.Name = "uxProjected";
            this.uxProjected.Size = new System.Drawing.Size(357, 48);
            this.uxProjected.TabIndex = 17;
            this.uxProjected.TabStop = false;
            // 
            // uxNumber
            // 
            this.uxNumber.FormattingEnabled = true;
            this.uxNumber.Location = new System.Drawing.Point(161, 13);
            this.uxNumber.Name = "uxNumber";
            this.uxNumber.Size = new System.Drawing.Size(46, 21);
            this.uxNumber.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(222, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Hemisphere";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(123, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Zone";
            // 
            // uxHemispher
            // 
            this.uxHemispher.FormattingEnabled = true;
            this.uxHemispher.Items.AddRange(new object[] {
            "North",
            "South"});
            this.uxHemispher.Location = new System.Drawing.Point(291, 13);
            this.uxHemispher.Name = "uxHemispher";
            this.uxHemispher.Size = new System.Drawing.Size(46, 21);
            this.uxHemispher.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "UTM projection";
            // 
            // uxAccept
            // 
            this.uxAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uxAccept.Location = new System.Drawing.Point(440, 153);
            this.uxAccept.Name = "uxAccept";
            this.uxAccept.Size = new System.Drawing.Size(75, 23);
            this.uxAccept.TabIndex = 23;
            this.uxAccept.Text = "Accept";
            this.uxAccept.UseVisualStyleBackColor = true;
            this.uxAccept.Click += new System.EventHandler(this.uxAccept_Click);
            // 
            // uxCancel
            // 
            this.uxCancel.Location = new System.Drawing.Point(544, 153);
            this.uxCancel.Name = "uxCancel";
            this.uxCancel.Size = new System.Drawing.Size(75, 23);
            this.uxCancel.TabIndex = 24;
            this.uxCancel.Text = "Cancel";
            this.uxCancel.UseVisualStyleBackColor = true;
            this.uxCancel.Click += new System.EventHandler(this.uxCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Prj files| *.prj";
            // 
            // ProjectionDatum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 188);
            this.Controls.Add(this.uxCancel);
            this.Controls.Add(this.uxAccept);
            this.Controls.Add(this.uxBrowse2);
            this.Controls.Add(this.uxFileName);
            this.Controls.Add(this.uxProjectFile);
            this.Controls.Add(this.uxOptionWGS84);
            this.Controls.Add(this.uxOptionProjected);
            this.Controls.Add(this.uxProjected);
            this.Name = "ProjectionDatum";
            this.Text = "ProjectionDatum";
            this.uxProjected.ResumeLayout(false);
            this.uxProjected.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button uxBrowse2;
        public System.Windows.Forms.TextBox uxFileName;
        private System.Windows.Forms.RadioButton uxProjectFile;
        private System.Windows.Forms.RadioButton uxOptionWGS84;
        private System.Windows.Forms.RadioButton uxOptionProjected;
        private System.Windows.Forms.GroupBox uxProjected;
        private System.Windows.Forms.ComboBox uxNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox uxHemispher;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button uxAccept;
        private System.Windows.Forms.Button uxCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
