namespace Evmevan.Harmonograph.Forms
{
    partial class GraphProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtStartTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEndTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTimeDelta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtScale;
        private System.Windows.Forms.GroupBox grpSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.Label lblWindowSize;
        private System.Windows.Forms.GroupBox grpGraphics;
        private System.Windows.Forms.Label label7;
        private Evmevan.Harmonograph.Controls.ColorChooser clrBackColor;
        private System.Windows.Forms.Label label8;
        private Evmevan.Harmonograph.Controls.ColorChooser clrPenColor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPenWidth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPenAlpha;
        private System.Windows.Forms.CheckBox cbDrawPoints;
        private System.Windows.Forms.CheckBox cbSmoothLines;
        private System.Windows.Forms.GroupBox grpVisualization;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBlockSize;
        private System.Windows.Forms.CheckBox cbShowPen;
        private System.Windows.Forms.CheckBox cbShowRotation;
        private System.Windows.Forms.FlowLayoutPanel flowPendulums;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.grpTime = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStartTime = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEndTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTimeDelta = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtScale = new System.Windows.Forms.TextBox();
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.lblWindowSize = new System.Windows.Forms.Label();
            this.grpGraphics = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.clrBackColor = new Evmevan.Harmonograph.Controls.ColorChooser();
            this.label8 = new System.Windows.Forms.Label();
            this.clrPenColor = new Evmevan.Harmonograph.Controls.ColorChooser();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPenWidth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPenAlpha = new System.Windows.Forms.TextBox();
            this.cbDrawPoints = new System.Windows.Forms.CheckBox();
            this.cbSmoothLines = new System.Windows.Forms.CheckBox();
            this.grpVisualization = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBlockSize = new System.Windows.Forms.TextBox();
            this.cbShowPen = new System.Windows.Forms.CheckBox();
            this.cbShowRotation = new System.Windows.Forms.CheckBox();
            this.flowPendulums = new System.Windows.Forms.FlowLayoutPanel();
            this.lblError = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpTime.SuspendLayout();
            this.grpSize.SuspendLayout();
            this.grpGraphics.SuspendLayout();
            this.grpVisualization.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTime
            // 
            this.grpTime.Controls.Add(this.label1);
            this.grpTime.Controls.Add(this.txtStartTime);
            this.grpTime.Controls.Add(this.label2);
            this.grpTime.Controls.Add(this.txtEndTime);
            this.grpTime.Controls.Add(this.label3);
            this.grpTime.Controls.Add(this.txtTimeDelta);
            this.grpTime.Controls.Add(this.label4);
            this.grpTime.Controls.Add(this.txtScale);
            this.grpTime.Location = new System.Drawing.Point(12, 12);
            this.grpTime.Name = "grpTime";
            this.grpTime.Size = new System.Drawing.Size(240, 130);
            this.grpTime.TabIndex = 0;
            this.grpTime.TabStop = false;
            this.grpTime.Text = "Time";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Start time";
            // 
            // txtStartTime
            // 
            this.txtStartTime.Location = new System.Drawing.Point(110, 22);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(120, 20);
            this.txtStartTime.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "End time";
            // 
            // txtEndTime
            // 
            this.txtEndTime.Location = new System.Drawing.Point(110, 48);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(120, 20);
            this.txtEndTime.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Time step";
            // 
            // txtTimeDelta
            // 
            this.txtTimeDelta.Location = new System.Drawing.Point(110, 74);
            this.txtTimeDelta.Name = "txtTimeDelta";
            this.txtTimeDelta.Size = new System.Drawing.Size(120, 20);
            this.txtTimeDelta.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Scale";
            // 
            // txtScale
            // 
            this.txtScale.Location = new System.Drawing.Point(110, 100);
            this.txtScale.Name = "txtScale";
            this.txtScale.Size = new System.Drawing.Size(120, 20);
            this.txtScale.TabIndex = 4;
            // 
            // grpSize
            // 
            this.grpSize.Controls.Add(this.label5);
            this.grpSize.Controls.Add(this.txtWidth);
            this.grpSize.Controls.Add(this.label6);
            this.grpSize.Controls.Add(this.txtHeight);
            this.grpSize.Controls.Add(this.lblWindowSize);
            this.grpSize.Location = new System.Drawing.Point(12, 148);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(240, 104);
            this.grpSize.TabIndex = 1;
            this.grpSize.TabStop = false;
            this.grpSize.Text = "Size (0 = follow the window)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Width";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(110, 22);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(120, 20);
            this.txtWidth.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Height";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(110, 48);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(120, 20);
            this.txtHeight.TabIndex = 2;
            // 
            // lblWindowSize
            // 
            this.lblWindowSize.AutoSize = true;
            this.lblWindowSize.Location = new System.Drawing.Point(6, 77);
            this.lblWindowSize.Name = "lblWindowSize";
            this.lblWindowSize.Size = new System.Drawing.Size(80, 13);
            this.lblWindowSize.TabIndex = 0;
            this.lblWindowSize.Text = "Window: 0 × 0";
            // 
            // grpGraphics
            // 
            this.grpGraphics.Controls.Add(this.label7);
            this.grpGraphics.Controls.Add(this.clrBackColor);
            this.grpGraphics.Controls.Add(this.label8);
            this.grpGraphics.Controls.Add(this.clrPenColor);
            this.grpGraphics.Controls.Add(this.label9);
            this.grpGraphics.Controls.Add(this.txtPenWidth);
            this.grpGraphics.Controls.Add(this.label10);
            this.grpGraphics.Controls.Add(this.txtPenAlpha);
            this.grpGraphics.Controls.Add(this.cbDrawPoints);
            this.grpGraphics.Controls.Add(this.cbSmoothLines);
            this.grpGraphics.Location = new System.Drawing.Point(12, 258);
            this.grpGraphics.Name = "grpGraphics";
            this.grpGraphics.Size = new System.Drawing.Size(240, 182);
            this.grpGraphics.TabIndex = 2;
            this.grpGraphics.TabStop = false;
            this.grpGraphics.Text = "Graphics";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Back colour";
            // 
            // clrBackColor
            // 
            this.clrBackColor.Color = System.Drawing.Color.White;
            this.clrBackColor.Location = new System.Drawing.Point(110, 20);
            this.clrBackColor.Name = "clrBackColor";
            this.clrBackColor.Size = new System.Drawing.Size(107, 26);
            this.clrBackColor.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Pen colour";
            // 
            // clrPenColor
            // 
            this.clrPenColor.Color = System.Drawing.Color.White;
            this.clrPenColor.Location = new System.Drawing.Point(110, 52);
            this.clrPenColor.Name = "clrPenColor";
            this.clrPenColor.Size = new System.Drawing.Size(107, 26);
            this.clrPenColor.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Pen width";
            // 
            // txtPenWidth
            // 
            this.txtPenWidth.Location = new System.Drawing.Point(110, 84);
            this.txtPenWidth.Name = "txtPenWidth";
            this.txtPenWidth.Size = new System.Drawing.Size(120, 20);
            this.txtPenWidth.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 113);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Pen opacity (0..1)";
            // 
            // txtPenAlpha
            // 
            this.txtPenAlpha.Location = new System.Drawing.Point(110, 110);
            this.txtPenAlpha.Name = "txtPenAlpha";
            this.txtPenAlpha.Size = new System.Drawing.Size(120, 20);
            this.txtPenAlpha.TabIndex = 4;
            // 
            // cbDrawPoints
            // 
            this.cbDrawPoints.AutoSize = true;
            this.cbDrawPoints.Location = new System.Drawing.Point(9, 140);
            this.cbDrawPoints.Name = "cbDrawPoints";
            this.cbDrawPoints.Size = new System.Drawing.Size(81, 17);
            this.cbDrawPoints.TabIndex = 5;
            this.cbDrawPoints.Text = "Draw points";
            this.cbDrawPoints.UseVisualStyleBackColor = true;
            // 
            // cbSmoothLines
            // 
            this.cbSmoothLines.AutoSize = true;
            this.cbSmoothLines.Location = new System.Drawing.Point(110, 140);
            this.cbSmoothLines.Name = "cbSmoothLines";
            this.cbSmoothLines.Size = new System.Drawing.Size(87, 17);
            this.cbSmoothLines.TabIndex = 6;
            this.cbSmoothLines.Text = "Smooth lines";
            this.cbSmoothLines.UseVisualStyleBackColor = true;
            // 
            // grpVisualization
            // 
            this.grpVisualization.Controls.Add(this.label11);
            this.grpVisualization.Controls.Add(this.txtDelay);
            this.grpVisualization.Controls.Add(this.label12);
            this.grpVisualization.Controls.Add(this.txtBlockSize);
            this.grpVisualization.Controls.Add(this.cbShowPen);
            this.grpVisualization.Controls.Add(this.cbShowRotation);
            this.grpVisualization.Location = new System.Drawing.Point(12, 446);
            this.grpVisualization.Name = "grpVisualization";
            this.grpVisualization.Size = new System.Drawing.Size(240, 104);
            this.grpVisualization.TabIndex = 3;
            this.grpVisualization.TabStop = false;
            this.grpVisualization.Text = "Visualization";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Delay (ms)";
            // 
            // txtDelay
            // 
            this.txtDelay.Location = new System.Drawing.Point(110, 22);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(120, 20);
            this.txtDelay.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Block size";
            // 
            // txtBlockSize
            // 
            this.txtBlockSize.Location = new System.Drawing.Point(110, 48);
            this.txtBlockSize.Name = "txtBlockSize";
            this.txtBlockSize.Size = new System.Drawing.Size(120, 20);
            this.txtBlockSize.TabIndex = 2;
            // 
            // cbShowPen
            // 
            this.cbShowPen.AutoSize = true;
            this.cbShowPen.Location = new System.Drawing.Point(9, 76);
            this.cbShowPen.Name = "cbShowPen";
            this.cbShowPen.Size = new System.Drawing.Size(70, 17);
            this.cbShowPen.TabIndex = 3;
            this.cbShowPen.Text = "Show pen";
            this.cbShowPen.UseVisualStyleBackColor = true;
            // 
            // cbShowRotation
            // 
            this.cbShowRotation.AutoSize = true;
            this.cbShowRotation.Location = new System.Drawing.Point(110, 76);
            this.cbShowRotation.Name = "cbShowRotation";
            this.cbShowRotation.Size = new System.Drawing.Size(91, 17);
            this.cbShowRotation.TabIndex = 4;
            this.cbShowRotation.Text = "Show rotation";
            this.cbShowRotation.UseVisualStyleBackColor = true;
            // 
            // flowPendulums
            // 
            this.flowPendulums.AutoScroll = true;
            this.flowPendulums.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowPendulums.Location = new System.Drawing.Point(264, 12);
            this.flowPendulums.Name = "flowPendulums";
            this.flowPendulums.Size = new System.Drawing.Size(620, 538);
            this.flowPendulums.TabIndex = 4;
            this.flowPendulums.WrapContents = false;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(264, 570);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(0, 13);
            this.lblError.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(728, 565);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(809, 565);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // GraphProperties
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(896, 600);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.flowPendulums);
            this.Controls.Add(this.grpVisualization);
            this.Controls.Add(this.grpGraphics);
            this.Controls.Add(this.grpSize);
            this.Controls.Add(this.grpTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Properties";
            this.grpTime.ResumeLayout(false);
            this.grpTime.PerformLayout();
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.grpGraphics.ResumeLayout(false);
            this.grpGraphics.PerformLayout();
            this.grpVisualization.ResumeLayout(false);
            this.grpVisualization.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
