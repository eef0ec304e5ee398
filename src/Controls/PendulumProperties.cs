/*
 * A WinForms control that edits one pendulum model. Assigning Model stores it in Tag, copies
 * frequency, decay, phase and the disabled flag into the common inputs, then shows the single
 * panel that matches the pendulum type and loads that panel's values. Save reads the visible
 * inputs back into the same model object, parsing the text fields with double.Parse. Model must be
 * assigned before Save or ShowPendulumSpecificPanel run, because both read it from Tag.
 */
using System.Windows.Forms;
using System.Drawing;
using Evmevan.Harmonograph.Models;

namespace Evmevan.Harmonograph.Controls
{
    public class PendulumProperties : UserControl
    {
        private TextBox txtPhase;
        private Label label11;
        private Label label3;
        private TextBox txtAmplitude;
        private TextBox txtFrequency;
        private Label label1;
        private TextBox txtDecay;
        private Label lblAmplitude;
        private CheckBox cbDisabled;
        /// <summary>
        /// The flow panel stacks its children top to bottom, and hidden panels take no space, so
        /// the common fields move up under whichever type panel is visible.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label2;
        private Panel pnlAmplitude;
        private Panel pnlColors;
        private ColorChooser clrColor1;
        private ColorChooser clrColor2;
        private Label label4;
        private Panel pnlWidth;
        private Label label5;
        private TextBox txtWidth2;
        private Label label6;
        private TextBox txtWidth1;
        private Panel pnlOpacity;
        private Label label8;
        private Label label7;
        private TrackBar tbOpacity2;
        private TrackBar tbOpacity1;
        
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Only pnlAmplitude starts visible. The opacity, width and colour panels start hidden
        /// until ShowPendulumSpecificPanel picks one.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPhase = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAmplitude = new System.Windows.Forms.TextBox();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDecay = new System.Windows.Forms.TextBox();
            this.lblAmplitude = new System.Windows.Forms.Label();
            this.cbDisabled = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlAmplitude = new System.Windows.Forms.Panel();
            this.pnlOpacity = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.tbOpacity2 = new System.Windows.Forms.TrackBar();
            this.tbOpacity1 = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlWidth = new System.Windows.Forms.Panel();
            this.txtWidth2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWidth1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlColors = new System.Windows.Forms.Panel();
            this.clrColor1 = new ColorChooser();
            this.clrColor2 = new ColorChooser();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlAmplitude.SuspendLayout();
            this.pnlOpacity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity1)).BeginInit();
            this.pnlWidth.SuspendLayout();
            this.pnlColors.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPhase
            // 
            this.txtPhase.Location = new System.Drawing.Point(3, 433);
            this.txtPhase.Name = "txtPhase";
            this.txtPhase.Size = new System.Drawing.Size(122, 20);
            this.txtPhase.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 417);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Phase";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Frequency";
            // 
            // txtAmplitude
            // 
            this.txtAmplitude.Location = new System.Drawing.Point(3, 16);
            this.txtAmplitude.Name = "txtAmplitude";
            this.txtAmplitude.Size = new System.Drawing.Size(122, 20);
            this.txtAmplitude.TabIndex = 0;
            // 
            // txtFrequency
            // 
            this.txtFrequency.Location = new System.Drawing.Point(3, 355);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(122, 20);
            this.txtFrequency.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 378);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Decay";
            // 
            // txtDecay
            // 
            this.txtDecay.Location = new System.Drawing.Point(3, 394);
            this.txtDecay.Name = "txtDecay";
            this.txtDecay.Size = new System.Drawing.Size(122, 20);
            this.txtDecay.TabIndex = 1;
            // 
            // lblAmplitude
            // 
            this.lblAmplitude.AutoSize = true;
            this.lblAmplitude.Location = new System.Drawing.Point(6, 0);
            this.lblAmplitude.Name = "lblAmplitude";
            this.lblAmplitude.Size = new System.Drawing.Size(53, 13);
            this.lblAmplitude.TabIndex = 0;
            this.lblAmplitude.Text = "Amplitude";
            // 
            // cbDisabled
            // 
            this.cbDisabled.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.cbDisabled, true);
            this.cbDisabled.Location = new System.Drawing.Point(3, 459);
            this.cbDisabled.Name = "cbDisabled";
            this.cbDisabled.Size = new System.Drawing.Size(67, 17);
            this.cbDisabled.TabIndex = 3;
            this.cbDisabled.Text = "Disabled";
            this.cbDisabled.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlAmplitude);
            this.flowLayoutPanel1.Controls.Add(this.pnlOpacity);
            this.flowLayoutPanel1.Controls.Add(this.pnlWidth);
            this.flowLayoutPanel1.Controls.Add(this.pnlColors);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtFrequency);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.txtDecay);
            this.flowLayoutPanel1.Controls.Add(this.label11);
            this.flowLayoutPanel1.Controls.Add(this.txtPhase);
            this.flowLayoutPanel1.Controls.Add(this.cbDisabled);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(136, 473);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // pnlAmplitude
            // 
            this.pnlAmplitude.Controls.Add(this.lblAmplitude);
            this.pnlAmplitude.Controls.Add(this.txtAmplitude);
            this.pnlAmplitude.Location = new System.Drawing.Point(0, 0);
            this.pnlAmplitude.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAmplitude.Name = "pnlAmplitude";
            this.pnlAmplitude.Size = new System.Drawing.Size(133, 45);
            this.pnlAmplitude.TabIndex = 23;
            // 
            // pnlOpacity
            // 
            this.pnlOpacity.Controls.Add(this.label8);
            this.pnlOpacity.Controls.Add(this.tbOpacity2);
            this.pnlOpacity.Controls.Add(this.tbOpacity1);
            this.pnlOpacity.Controls.Add(this.label7);
            this.pnlOpacity.Location = new System.Drawing.Point(0, 45);
            this.pnlOpacity.Margin = new System.Windows.Forms.Padding(0);
            this.pnlOpacity.Name = "pnlOpacity";
            this.pnlOpacity.Size = new System.Drawing.Size(133, 109);
            this.pnlOpacity.TabIndex = 25;
            this.pnlOpacity.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Opacity 2";
            // 
            // tbOpacity2
            // 
            this.tbOpacity2.BackColor = System.Drawing.SystemColors.Window;
            this.tbOpacity2.LargeChange = 10;
            this.tbOpacity2.Location = new System.Drawing.Point(3, 71);
            this.tbOpacity2.Maximum = 100;
            this.tbOpacity2.Name = "tbOpacity2";
            this.tbOpacity2.Size = new System.Drawing.Size(122, 45);
            this.tbOpacity2.SmallChange = 5;
            this.tbOpacity2.TabIndex = 1;
            this.tbOpacity2.TickFrequency = 10;
            // 
            // tbOpacity1
            // 
            this.tbOpacity1.BackColor = System.Drawing.SystemColors.Window;
            this.tbOpacity1.LargeChange = 10;
            this.tbOpacity1.Location = new System.Drawing.Point(3, 20);
            this.tbOpacity1.Maximum = 100;
            this.tbOpacity1.Name = "tbOpacity1";
            this.tbOpacity1.Size = new System.Drawing.Size(122, 45);
            this.tbOpacity1.SmallChange = 5;
            this.tbOpacity1.TabIndex = 0;
            this.tbOpacity1.TickFrequency = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Opacity 1";
            // 
            // pnlWidth
            // 
            this.pnlWidth.Controls.Add(this.txtWidth2);
            this.pnlWidth.Controls.Add(this.label6);
            this.pnlWidth.Controls.Add(this.txtWidth1);
            this.pnlWidth.Controls.Add(this.label5);
            this.pnlWidth.Location = new System.Drawing.Point(0, 154);
            this.pnlWidth.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWidth.Name = "pnlWidth";
            this.pnlWidth.Size = new System.Drawing.Size(133, 88);
            this.pnlWidth.TabIndex = 24;
            this.pnlWidth.Visible = false;
            // 
            // txtWidth2
            // 
            this.txtWidth2.Location = new System.Drawing.Point(3, 59);
            this.txtWidth2.Name = "txtWidth2";
            this.txtWidth2.Size = new System.Drawing.Size(122, 20);
            this.txtWidth2.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Width 2";
            // 
            // txtWidth1
            // 
            this.txtWidth1.Location = new System.Drawing.Point(3, 20);
            this.txtWidth1.Name = "txtWidth1";
            this.txtWidth1.Size = new System.Drawing.Size(122, 20);
            this.txtWidth1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Width 1";
            // 
            // pnlColors
            // 
            this.pnlColors.Controls.Add(this.clrColor1);
            this.pnlColors.Controls.Add(this.clrColor2);
            this.pnlColors.Controls.Add(this.label4);
            this.pnlColors.Controls.Add(this.label2);
            this.pnlColors.Location = new System.Drawing.Point(0, 242);
            this.pnlColors.Margin = new System.Windows.Forms.Padding(0);
            this.pnlColors.Name = "pnlColors";
            this.pnlColors.Size = new System.Drawing.Size(133, 97);
            this.pnlColors.TabIndex = 22;
            this.pnlColors.Visible = false;
            // 
            // clrColor1
            // 
            this.clrColor1.Color = System.Drawing.SystemColors.Control;
            this.clrColor1.Location = new System.Drawing.Point(3, 20);
            this.clrColor1.Name = "clrColor1";
            this.clrColor1.Size = new System.Drawing.Size(107, 26);
            this.clrColor1.TabIndex = 0;
            // 
            // clrColor2
            // 
            this.clrColor2.Color = System.Drawing.SystemColors.Control;
            this.clrColor2.Location = new System.Drawing.Point(3, 65);
            this.clrColor2.Name = "clrColor2";
            this.clrColor2.Size = new System.Drawing.Size(107, 26);
            this.clrColor2.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "Color 2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Color 1";
            // 
            // PendulumProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PendulumProperties";
            this.Size = new System.Drawing.Size(147, 486);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlAmplitude.ResumeLayout(false);
            this.pnlAmplitude.PerformLayout();
            this.pnlOpacity.ResumeLayout(false);
            this.pnlOpacity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOpacity1)).EndInit();
            this.pnlWidth.ResumeLayout(false);
            this.pnlWidth.PerformLayout();
            this.pnlColors.ResumeLayout(false);
            this.pnlColors.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every property below reads or writes a child control, so none of them can be used before
        /// InitializeComponent has run.
        /// </summary>
        public PendulumProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These pass raw text through without checking it. Nothing is validated until Save parses
        /// it.
        /// </summary>
        public string Amplitude { get { return txtAmplitude.Text; } set { txtAmplitude.Text = value; } }
        public Color PenColor1 { get { return clrColor1.Color; } set { clrColor1.Color = value; } }
        public Color PenColor2 { get { return clrColor2.Color; } set { clrColor2.Color = value; } }
        /// <summary>
        /// Setting a TrackBar Value outside its 0..100 range throws ArgumentOutOfRangeException.
        /// </summary>
        public int PenOpacity1 { get { return tbOpacity1.Value; } set { tbOpacity1.Value = value; } }
        public int PenOpacity2 { get { return tbOpacity2.Value; } set { tbOpacity2.Value = value; } }
        public string PenWidth1 { get { return txtWidth1.Text; } set { txtWidth1.Text = value; } }
        public string PenWidth2 { get { return txtWidth2.Text; } set { txtWidth2.Text = value; } }

        public string Frequency { get { return txtFrequency.Text; }  set { txtFrequency.Text = value; } }
        public string Decay { get { return txtDecay.Text; }  set { txtDecay.Text = value; } }
        public string Phase { get { return txtPhase.Text; }  set { txtPhase.Text = value; } }
        public bool Disabled { get { return cbDisabled.Checked; }  set { cbDisabled.Checked = value; } }

        internal PendulumModel Model
        {
            get { return (PendulumModel)this.Tag; }
            set
            {      
                // Tag is set first because ShowPendulumSpecificPanel reads Model back from Tag. A
                // null value throws at the next line after Tag has already changed.
                this.Tag = value;
                // ToString and the double.Parse calls in Save both use the current culture, so a
                // value written here parses back the same.
                this.Frequency = value.Frequency.ToString();
                this.Decay = value.Decay.ToString();
                this.Phase = value.Phase.ToString();
                this.Disabled = value.Disabled;
                ShowPendulumSpecificPanel();
            }
        }

        /// <summary>
        /// All four panels are hidden first, so reassigning a model of a different type leaves only
        /// one panel visible. A type not in the switch shows none.
        /// </summary>
        private void ShowPendulumSpecificPanel()
        {
            pnlAmplitude.Visible = false;
            pnlColors.Visible = false;
            pnlOpacity.Visible = false;
            pnlWidth.Visible = false;

            switch (Model.PendulumType)
            {
                case PendulumTypes.PenAlpha:
                    pnlOpacity.Visible = true;
                    // The track bars run 0 to 100, so an alpha outside 0..1 throws here. The value is
                    // rounded, so 0.29 shows as 29 and 0.257 as 26, and saves back as 0.26.
                    this.tbOpacity1.Value = (int)System.Math.Round(Model.PenAlphas[0] * 100);
                    this.tbOpacity2.Value = (int)System.Math.Round(Model.PenAlphas[1] * 100);
                    break;
                case PendulumTypes.PenColor:
                    pnlColors.Visible = true;
                    // Each pen array must hold at least two entries, or indexing element 1 throws.
                    this.clrColor1.Color = Model.PenColors[0];
                    this.clrColor2.Color = Model.PenColors[1];
                    break;
                case PendulumTypes.PenWidth:
                    pnlWidth.Visible = true;
                    this.txtWidth1.Text = Model.PenWidths[0].ToString();
                    this.txtWidth2.Text = Model.PenWidths[1].ToString();
                    break;
                case PendulumTypes.X_Axis:
                case PendulumTypes.Y_Axis:
                case PendulumTypes.Rotation:
                    pnlAmplitude.Visible = true;
                    SetAmplitudeLabel(Model.PendulumType);
                    Amplitude = Model.Amplitude.ToString();
                    break;

            }
        }

        private void SetAmplitudeLabel(PendulumTypes pendulumType)
        {
            // Rotation pendulums reuse the amplitude box with a different caption.
            this.lblAmplitude.Text = pendulumType == PendulumTypes.Rotation ? "Rotation" : "Amplitude";
        }
        /// <summary>
        /// The type-specific value is written before the common fields. If a later parse throws,
        /// the earlier assignments have already reached the model: a valid amplitude with bad
        /// frequency text saves the amplitude only.
        /// </summary>
        public void Save()
        {
            switch (Model.PendulumType)
            {
                case PendulumTypes.PenAlpha:
                    // Dividing by 100.0 keeps the fraction, so a slider at 37 gives 0.37; integer
                    // division by 100 would give 0.
                    Model.PenAlphas = new double[] { this.tbOpacity1.Value / 100.0, this.tbOpacity2.Value /100.0 };
                    break;
                case PendulumTypes.PenColor:
                    Model.PenColors = new Color[] { this.clrColor1.Color, this.clrColor2.Color };
                    break;
                case PendulumTypes.PenWidth:
                    // Empty or non-numeric text throws FormatException here, before PenWidths is
                    // replaced.
                    Model.PenWidths = new double[] { double.Parse(this.txtWidth1.Text), double.Parse(this.txtWidth2.Text) };
                    break;
                case PendulumTypes.X_Axis:
                case PendulumTypes.Y_Axis:
                case PendulumTypes.Rotation:
                    Model.Amplitude = double.Parse(this.Amplitude);
                    break;

            }
            // These three run for every pendulum type, after the switch.
            Model.Frequency = double.Parse(this.Frequency);
            Model.Decay = double.Parse(this.Decay);
            Model.Phase = double.Parse(this.Phase);
            Model.Disabled = this.Disabled;
        }
    }
}
