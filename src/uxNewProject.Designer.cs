namespace SoilProfiler
{
    partial class uxNewProject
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
            this.uxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uxFolder = new System.Windows.Forms.TextBox();
            this.uxBrowse = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.uxDescription = new System.Windows.Forms.TextBox();
            this.uxProjection = new System.Windows.Forms.Button();
            this.uxProjectionText = new System.Windows.Forms.TextBox();
            this.uxAccept = new System.Windows.Forms.Button();
            this.uxCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // uxName
            // 
            this.uxName.Location = new System.Drawing.Point(90, 12);
            this.uxName.Name = "uxName";
            this.uxName.Size = new System.Drawing.Size(304, 20);
            this.uxName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Folder";
            // 
            // uxFolder
            // 
            this.uxFolder.Location = new System.Drawing.Point(90, 38);
            this.uxFolder.Name = "uxFolder";
            this.uxFolder.Size = new System.Drawing.Size(304, 20);
            this.uxFolder.TabIndex = 3;
            // 
            // uxBrowse
            // 
            this.uxBrowse.Location = new System.Drawing.Point(400, 36);
            this.uxBrowse.Name = "uxBrowse";
            this.uxBrowse.Size = new System.Drawing.Size(75, 23);
            this.uxBrowse.TabIndex = 4;
            this.uxBrowse.Text = "Browse";
            this.uxBrowse.UseVisualStyleBackColor = true;
            this.uxBrowse.Click += new System.EventHandler(this.uxBrowse_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Description";
            // 
            // uxDescription
            // 
            this.uxDescription.Location = new System.Drawing.Point(90, 64);
            this.uxDescription.Multiline = true;
            this.uxDescription.Name = "uxDescription";
            this.uxDescription.Size = new System.Drawing.Size(385, 60);
            this.uxDescription.TabIndex = 6;
            // 
            // uxProjection
            // 
            this.uxProjection.Location = new System.Drawing.Point(12, 133);
            this.uxProjection.Name = "uxProjection";
            this.uxProjection.Size = new System.Drawing.Size(72, 23);
            this.uxProjection.TabIndex = 7;
            this.uxProjection.Text = "Projection";
            this.uxProjection.UseVisualStyleBackColor = true;
            this.uxProjection.Click += new System.EventHandler(this.uxProjection_Click);
            // 
            // uxProjectionText
            // 
            this.uxProjectionText.Location = new System.Drawing.Point(90, 135);
            this.uxProjectionText.Name = "uxProjectionText";
            this.uxProjectionText.ReadOnly = true;
            this.uxProjectionText.Size = new System.Drawing.Size(385, 20);
            this.uxProjectionText.TabIndex = 8;
            // 
            // uxAccept
            // 
            this.uxAccept.Location = new System.Drawing.Point(319, 172);
            this.uxAccept.Name = "uxAccept";
            this.uxAccept.Size = new System.Drawing.Size(75, 23);
            this.uxAccept.TabIndex = 9;
            this.uxAccept.Text = "Accept";
            this.uxAccept.UseVisualStyleBackColor = true;
            this.uxAccept.Click += new System.EventHandler(this.uxAccept_Click);
            // 
            // uxCancel
            // 
            this.uxCancel.Location = new System.Drawing.Point(400, 172);
            this.uxCancel.Name = "uxCancel";
            this.uxCancel.Size = new System.Drawing.Size(75, 23);
            this.uxCancel.TabIndex = 10;
            this.uxCancel.Text = "Cancel";
            this.uxCancel.UseVisualStyleBackColor = true;
            this.uxCancel.Click += new System.EventHandler(this.uxCancel_Click);
            // 
            // uxNewProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 207);
            this.Controls.Add(this.uxCancel);
            this.Controls.Add(this.uxAccept);
            this.Controls.Add(this.uxProjectionText);
            this.Controls.Add(this.uxProjection);
            this.Controls.Add(this.uxDescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uxBrowse);
            this.Controls.Add(this.uxFolder);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uxName);
            this.Controls.Add(this.label1);
            this.Name = "uxNewProject";
            this.Text = "New Project";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox uxName;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox uxFolder;
        private System.Windows.Forms.Button uxBrowse;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox uxDescription;
        private System.Windows.Forms.Button uxProjection;
        private System.Windows.Forms.TextBox uxProjectionText;
        private System.Windows.Forms.Button uxAccept;
        private System.Windows.Forms.Button uxCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
