namespace Evmevan.Harmonograph.Controls
{
    partial class ColorChooser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlSwatch;
        private System.Windows.Forms.ColorDialog colorDialog1;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSwatch = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // pnlSwatch
            // 
            this.pnlSwatch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSwatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSwatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSwatch.Location = new System.Drawing.Point(0, 0);
            this.pnlSwatch.Name = "pnlSwatch";
            this.pnlSwatch.Size = new System.Drawing.Size(107, 26);
            this.pnlSwatch.TabIndex = 0;
            this.pnlSwatch.Click += new System.EventHandler(this.pnlSwatch_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // ColorChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSwatch);
            this.Name = "ColorChooser";
            this.Size = new System.Drawing.Size(107, 26);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
