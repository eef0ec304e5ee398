/*
 * Edits a HarmonographModel's time, size, graphics and visualization settings and its pendulums in
 * one dialog. Setting Model copies each value into the text boxes, check boxes and colour
 * choosers, and places a PendulumProperties editor inside a GroupBox for each pendulum.
 * btnOK_Click parses the text back, has each pendulum editor save, writes the model and closes
 * with DialogResult.OK. A FormatException at any point shows its message in lblError and keeps the
 * dialog open. Model must be set before OK is pressed, since btnOK_Click writes into that same
 * instance. WindowSize only updates a label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Evmevan.Harmonograph.Controls;
using Evmevan.Harmonograph.Models;

namespace Evmevan.Harmonograph.Forms
{
    /// <summary>
    /// Edits the model it is handed in place: OK writes every field into it, Cancel writes
    /// nothing.
    /// </summary>
    public partial class GraphProperties : Form
    {
        /// <summary>
        /// The object being edited; the OK handler writes into this instance rather than into a
        /// copy.
        /// </summary>
        private HarmonographModel model;

        /// <summary>
        /// Only shown in lblWindowSize; nothing here writes it into the model.
        /// </summary>
        private Size windowSize;

        public GraphProperties()
        {
            InitializeComponent();
        }

        public HarmonographModel Model
        {
            get { return model; }
            set
            {
                model = value;

                // ToString and the double.Parse and int.Parse calls below both use the current
                // culture, so a value written here reads back the same.
                txtStartTime.Text = value.StartTime.ToString();
                txtEndTime.Text = value.EndTime.ToString();
                txtTimeDelta.Text = value.TimeDelta.ToString();
                txtScale.Text = value.Scale.ToString();
                txtWidth.Text = value.Width.ToString();
                txtHeight.Text = value.Height.ToString();

                clrBackColor.Color = value.Graphics.BackColor;
                clrPenColor.Color = value.Graphics.PenColor;
                txtPenWidth.Text = value.Graphics.PenWidth.ToString();
                txtPenAlpha.Text = value.Graphics.PenAlpha.ToString();
                cbDrawPoints.Checked = value.Graphics.DrawPoints;
                cbSmoothLines.Checked = value.Graphics.SmoothLines;

                txtDelay.Text = value.Visualization.Delay.ToString();
                txtBlockSize.Text = value.Visualization.BlockSize.ToString();
                cbShowPen.Checked = value.Visualization.ShowPen;
                cbShowRotation.Checked = value.Visualization.ShowRotation;

                // The controls of an earlier model are disposed, so a reused dialog shows only
                // this model's pendulums, each in a box named by its role.
                while (flowPendulums.Controls.Count > 0)
                    flowPendulums.Controls[0].Dispose();

                foreach (PendulumModel pendulum in value.Pendulums)
                {
                    PendulumProperties properties = new PendulumProperties();
                    // Filling the group box makes each editor take the box's fixed size set below.
                    properties.Dock = DockStyle.Fill;
                    properties.Model = pendulum;

                    GroupBox box = new GroupBox();
                    // The designer turns off wrapping in flowPendulums, so these boxes lie in a
                    // single row and the panel scrolls.
                    box.Size = new Size(155, 505);
                    box.Text = pendulum.PendulumType.ToString();
                    box.Controls.Add(properties);
                    flowPendulums.Controls.Add(box);
                }

                // Clears any message left by an earlier failed OK.
                lblError.Text = "";
            }
        }

        public Size WindowSize
        {
            get { return windowSize; }
            set
            {
                windowSize = value;
                // For example, a 640 by 480 size shows "Window: 640 × 480".
                lblWindowSize.Text = "Window: " + value.Width + " × " + value.Height;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Every field is read before any is written, so a malformed one leaves the model's
                // own settings as they were. A pendulum's Save writes its fields as it reads them.
                double startTime = ParseDouble(txtStartTime, "Start time");
                double endTime = ParseDouble(txtEndTime, "End time");
                double timeDelta = ParseDouble(txtTimeDelta, "Time step");
                double scale = ParseDouble(txtScale, "Scale");
                int width = ParseInt(txtWidth, "Width");
                int height = ParseInt(txtHeight, "Height");
                float penWidth = (float)ParseDouble(txtPenWidth, "Pen width");
                float penAlpha = (float)ParseDouble(txtPenAlpha, "Pen opacity");
                int delay = ParseInt(txtDelay, "Delay");
                int blockSize = ParseInt(txtBlockSize, "Block size");

                // Boxes are in the same order as value.Pendulums, numbered from 1 in messages; the
                // third box, if its type is X_Axis, reports "Pendulum 3 (X_Axis): ...".
                for (int i = 0; i < flowPendulums.Controls.Count; i++)
                {
                    Control box = flowPendulums.Controls[i];
                    // Controls[0] is the PendulumProperties that the Model setter added to the
                    // box.
                    try
                    {
                        ((PendulumProperties)box.Controls[0]).Save();
                    }
                    catch (FormatException ex)
                    {
                        // Only a FormatException is rewrapped; the position and role are added
                        // before it reaches the outer handler.
                        throw new FormatException("Pendulum " + (i + 1) + " (" + box.Text + "): " + ex.Message);
                    }
                }

                // Reached only after every field parsed and every pendulum saved, so these writes
                // cannot be cut short by a format error.
                model.StartTime = startTime;
                model.EndTime = endTime;
                model.TimeDelta = timeDelta;
                model.Scale = scale;
                model.Width = width;
                model.Height = height;

                // The colours come straight from the choosers and need no parsing, so they cannot
                // fail.
                model.Graphics.BackColor = clrBackColor.Color;
                model.Graphics.PenColor = clrPenColor.Color;
                model.Graphics.PenWidth = penWidth;
                model.Graphics.PenAlpha = penAlpha;
                model.Graphics.DrawPoints = cbDrawPoints.Checked;
                model.Graphics.SmoothLines = cbSmoothLines.Checked;

                model.Visualization.Delay = delay;
                model.Visualization.BlockSize = blockSize;
                model.Visualization.ShowPen = cbShowPen.Checked;
                model.Visualization.ShowRotation = cbShowRotation.Checked;

                // btnOK has no DialogResult of its own, so the dialog closes only here, after the
                // model has been written.
                DialogResult = DialogResult.OK;
            }
            catch (FormatException ex)
            {
                // Shows the message prefixed with the field or pendulum that failed, and leaves
                // the dialog open for a correction.
                lblError.Text = ex.Message;
            }
        }

        private static double ParseDouble(TextBox box, string field)
        {
            try
            {
                return double.Parse(box.Text);
            }
            catch (FormatException ex)
            {
                // Prefixes the field's label, for example "Scale: " followed by the parser's
                // message, so lblError can name the bad box.
                throw new FormatException(field + ": " + ex.Message);
            }
        }

        private static int ParseInt(TextBox box, string field)
        {
            try
            {
                return int.Parse(box.Text);
            }
            catch (FormatException ex)
            {
                throw new FormatException(field + ": " + ex.Message);
            }
        }
    }
}
