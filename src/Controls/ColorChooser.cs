using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evmevan.Harmonograph.Controls
{
    /// <summary>
    /// Shows a colour as a swatch; a click picks another in a ColorDialog.
    /// </summary>
    public partial class ColorChooser : UserControl
    {
        private Color color;

        public ColorChooser()
        {
            InitializeComponent();
        }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                // A panel takes no transparent back colour, so the swatch shows the colour opaque.
                pnlSwatch.BackColor = Color.FromArgb(255, value);
            }
        }

        private void pnlSwatch_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Color;

            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
                Color = colorDialog1.Color;
        }
    }
}
