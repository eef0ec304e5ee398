using System.Collections.Generic;

namespace Evmevan.Harmonograph.Controls
{
    public partial class HarmonographPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripProgressBar pgProgress;
        private System.Windows.Forms.ToolStripStatusLabel lblTime;
        private HarmonographView view;
        private System.Windows.Forms.Panel graphPanel;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Evmevan.Harmonograph.Models.HarmonographModel harmonographModel1 = new Evmevan.Harmonograph.Models.HarmonographModel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.lblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.graphPanel = new System.Windows.Forms.Panel();
            this.view = new HarmonographView();
            this.statusStrip1.SuspendLayout();
            this.graphPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.view)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.pgProgress,
            this.lblTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 293);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(366, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(305, 17);
            this.lblStatus.Spring = true;
            this.lblStatus.Text = "Ready";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pgProgress
            // 
            this.pgProgress.ForeColor = System.Drawing.Color.Green;
            this.pgProgress.Name = "pgProgress";
            this.pgProgress.Size = new System.Drawing.Size(100, 16);
            this.pgProgress.Visible = false;
            // 
            // lblTime
            // 
            this.lblTime.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(46, 17);
            this.lblTime.Text = "Time: 0";
            // 
            // graphPanel
            // 
            this.graphPanel.AutoScroll = true;
            this.graphPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.graphPanel.Controls.Add(this.view);
            this.graphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphPanel.Location = new System.Drawing.Point(0, 0);
            this.graphPanel.Name = "graphPanel";
            this.graphPanel.Size = new System.Drawing.Size(366, 293);
            this.graphPanel.TabIndex = 3;
            // 
            // view
            // 
            this.view.BackColor = System.Drawing.SystemColors.ControlLight;
            this.view.Location = new System.Drawing.Point(0, 0);
            harmonographModel1.AppVersion = "1.0.4145.33435";
            harmonographModel1.EndTime = 0D;
            harmonographModel1.Height = 0;
            harmonographModel1.Scale = 1D;
            harmonographModel1.StartTime = 0D;
            harmonographModel1.TimeDelta = 0.01D;
            harmonographModel1.Width = 0;
            this.view.Model = harmonographModel1;
            this.view.Name = "view";
            this.view.Size = new System.Drawing.Size(169, 152);
            this.view.TabIndex = 2;
            this.view.TabStop = false;
            // 
            // HarmonographPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.graphPanel);
            this.Controls.Add(this.statusStrip1);
            this.Name = "HarmonographPanel";
            this.Size = new System.Drawing.Size(366, 315);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.graphPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.view)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
