/*
 * Hosts harmonograph documents as tabs, each tab holding a HarmonographPanel as its first control,
 * and sends the Open, Save, image and Drawing menu commands to the panel of the selected tab.
 * Loading the form restores the window state saved in the application settings and then opens one
 * document. Closing writes the current state back for the next run. Every save goes through one
 * helper that reports errors in a message box and renames the tab only after the panel has written
 * the file.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Evmevan.Harmonograph.Controls;
using Evmevan.Harmonograph.Properties;

namespace Evmevan.Harmonograph.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// In the order of saveImageDialog's filter; FilterIndex counts from 1.
        /// </summary>
        private static readonly ImageFormat[] imageFormats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif };

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every menu handler that acts on a document goes through this cast, so each one needs a
        /// selected tab whose first control is a HarmonographPanel.
        /// </summary>
        private HarmonographPanel SelectedPanel
        {
            get { return (HarmonographPanel)documentsTabControl1.SelectedTab.Controls[0]; }
        }

        private void NewDocument()
        {
            HarmonographPanel panel = new HarmonographPanel();
            // The panel is docked in its tab before Reset, which sizes the drawing to it.
            documentsTabControl1.AddTab(panel);
            panel.Reset();
            // A new document begins drawing at once, from its freshly reset state.
            panel.StartDrawing();
        }

        private void SaveXml(string filePath)
        {
            try
            {
                SelectedPanel.SaveXml(filePath);
                // The rename sits after the save inside the try, so a failed write leaves the
                // tab's name unchanged and only shows the exception's message.
                NameSelectedTab(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error Saving", MessageBoxButtons.OK);
            }
        }

        private void NameSelectedTab(string filePath)
        {
            documentsTabControl1.SelectedTab.Text = Path.GetFileName(filePath);
            // A longer name widens the header, so the "+" button moves along.
            documentsTabControl1.AdjustNewTabButton();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // On the first run no state has been saved yet, so the form keeps its designer size.
            if (Settings.Default.MainFormState != null)
                Settings.Default.MainFormState.LoadState(this);

            NewDocument();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh WinFormState is taken and saved on every close, and MainForm_Load reads it
            // back on the next start.
            WinFormState state = new WinFormState();
            state.SaveState(this);
            Settings.Default.MainFormState = state;
            Settings.Default.Save();
        }

        private void documentsTabControl1_NewTabClicked(object sender, EventArgs e)
        {
            NewDocument();
        }

        private void miNew_Click(object sender, EventArgs e)
        {
            NewDocument();
        }

        private void miOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                SelectedPanel.LoadFile(openFileDialog1.FileName);
                // A file that fails to load leaves FilePath, and so the tab's name, as it was.
                if (SelectedPanel.FilePath != null)
                    NameSelectedTab(SelectedPanel.FilePath);
            }
        }

        private void miSave_Click(object sender, EventArgs e)
        {
            // A document never saved or loaded has no FilePath, so Save falls through to the Save
            // As dialog; cancelling that dialog saves nothing.
            if (SelectedPanel.FilePath == null)
                miSaveAs_Click(sender, e);
            else
                SaveXml(SelectedPanel.FilePath);
        }

        private void miSaveAs_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                SaveXml(saveFileDialog1.FileName);
        }

        private void miSaveImage_Click(object sender, EventArgs e)
        {
            // FilterIndex counts from 1: picking the JPEG filter gives 2, which selects
            // imageFormats[1], ImageFormat.Jpeg.
            if (saveImageDialog.ShowDialog(this) == DialogResult.OK)
                SelectedPanel.SaveImage(saveImageDialog.FileName, imageFormats[saveImageDialog.FilterIndex - 1]);
        }

        private void miClose_Click(object sender, EventArgs e)
        {
            documentsTabControl1.RemoveTab();
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so exiting through the menu also saves the window state.
            Close();
        }

        private void miStart_Click(object sender, EventArgs e)
        {
            SelectedPanel.StartDrawing();
        }

        private void miStop_Click(object sender, EventArgs e)
        {
            SelectedPanel.StopDrawing();
        }

        private void miStep_Click(object sender, EventArgs e)
        {
            SelectedPanel.DrawBlock();
        }

        private void miReset_Click(object sender, EventArgs e)
        {
            SelectedPanel.Reset();
        }

        private void miProperties_Click(object sender, EventArgs e)
        {
            SelectedPanel.ShowGraphProperties();
        }
    }
}
