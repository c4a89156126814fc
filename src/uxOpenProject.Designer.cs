namespace SoilProfiler
{
    partial class uxOpenProject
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
            this.label1 = new System.Windows.Forms.Label();
            this.uxFileName = new System.Windows.Forms.TextBox();
            this.uxBrowse = new System.Windows.Forms.Button();
            this.uxProjection = new System.Windows.Forms.Button();
            this.uxAccept = new System.Windows.Forms.Button();
            this.uxCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "File";
            // 
            // uxFileName
            // 
            this.uxFileName.Location = new System.Drawing.Point(54, 12);
            this.uxFileName.Name = "uxFileName";
            this.uxFileName.Size = new System.Drawing.Size(340, 20);
            this.uxFileName.TabIndex = 1;
            // 
            // uxBrowse
            // 
            this.uxBrowse.Location = new System.Drawing.Point(400, 10);
            this.uxBrowse.Name = "uxBrowse";
            this.uxBrowse.Size = new System.Drawing.Size(75, 23);
            this.uxBrowse.TabIndex = 2;
            this.uxBrowse.Text = "Browse";
            this.uxBrowse.UseVisualStyleBackColor = true;
            this.uxBrowse.Click += new System.EventHandler(this.uxBrowse_Click);
            // 
            // uxProjection
            // 
            this.uxProjection.Location = new System.Drawing.Point(12, 48);
            this.uxProjection.Name = "uxProjection";
            this.uxProjection.Size = new System.Drawing.Size(75, 23);
            this.uxProjection.TabIndex = 3;
            this.uxProjection.Text = "Projection";
            this.uxProjection.UseVisualStyleBackColor = true;
            this.uxProjection.Visible = false;
            this.uxProjection.Click += new System.EventHandler(this.uxProjection_Click);
            // 
            // uxAccept
            // 
            this.uxAccept.Location = new System.Drawing.Point(319, 48);
            this.uxAccept.Name = "uxAccept";
            this.uxAccept.Size = new System.Drawing.Size(75, 23);
            this.uxAccept.TabIndex = 4;
            this.uxAccept.Text = "Accept";
            this.uxAccept.UseVisualStyleBackColor = true;
            this.uxAccept.Click += new System.EventHandler(this.uxAccept_Click);
            // 
            // uxCancel
            // 
            this.uxCancel.Location = new System.Drawing.Point(400, 48);
            this.uxCancel.Name = "uxCancel";
            this.uxCancel.Size = new System.Drawing.Size(75, 23);
            this.uxCancel.TabIndex = 5;
            this.uxCancel.Text = "Cancel";
            this.uxCancel.UseVisualStyleBackColor = true;
            this.uxCancel.Click += new System.EventHandler(this.uxCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Project files|*.xprofile";
            // 
            // uxOpenProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 83);
            this.Controls.Add(this.uxCancel);
            this.Controls.Add(this.uxAccept);
            this.Controls.Add(this.uxProjection);
            this.Controls.Add(this.uxBrowse);
            this.Controls.Add(this.uxFileName);
            this.Controls.Add(this.label1);
            this.Name = "uxOpenProject";
            this.Text = "Open Project";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox uxFileName;
        private System.Windows.Forms.Button uxBrowse;
        protected System.Windows.Forms.Button uxProjection;
        private System.Windows.Forms.Button uxAccept;
        private System.Windows.Forms.Button uxCancel;
        protected System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
