/*
 * Hosts a harmonograph view in a scrolling panel above a status strip showing status text,
 * progress and time. Models are read from and written to XML with DataContractSerializer, loading
 * replaces the view's model and restarts drawing, and image export saves the view's buffer image.
 * A properties dialog is created on first use and reused, and Cleanup closes the view and disposes
 * that dialog from both Dispose and the finalizer. SetStatus and SetProgress re-invoke themselves
 * on the UI thread when called from another thread, so drawing code can report progress directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

using Evmevan.Harmonograph.Models;
using Evmevan.Harmonograph.Forms;
using Evmevan.Harmonograph.Utility;

namespace Evmevan.Harmonograph.Controls
{
    public partial class HarmonographPanel : UserControl
    {
        /// <summary>
        /// Built on the first ShowGraphProperties call and kept for later calls; Cleanup disposes
        /// it and sets it back to null.
        /// </summary>
        private GraphProperties propertiesDlg = null;

        public HarmonographPanel()
        {
            InitializeComponent();

            // Replaces the model assigned in InitializeComponent with the default one.
            view.Model = HarmonographModel.GetDefault();
        }

        ~HarmonographPanel()
        {
            Cleanup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs whether or not disposing is true; Cleanup nulls the dialog so a second call
            // does not dispose it again.
            Cleanup();

            base.Dispose(disposing);
        }

        private void Cleanup()
        {
            view.Close();

            if (propertiesDlg != null)
            {
                propertiesDlg.Dispose();
                propertiesDlg = null;
            }
        }

        public void Reset()
        {
            view.Reset();

            view.Focus();
        }

        public void ShowGraphProperties()
        {
            // Drawing is stopped before the dialog opens; only OK restarts it, so Cancel leaves
            // the drawing stopped.
            view.StopDrawing();

            if (propertiesDlg == null)
            {
                propertiesDlg = new GraphProperties();
            }

            // Refreshed on every call because LoadFile may have replaced the model and the view
            // may have been resized since the dialog was built.
            propertiesDlg.Model = view.Model;
            propertiesDlg.WindowSize = view.Size;

            if (propertiesDlg.ShowDialog(this) == DialogResult.OK)
            {
                view.Reset();
                view.StartDrawing();
            }
        }

        public void LoadFile(string filePath)
        {
            try
            {
                // Any failure while opening, deserializing or checking the file ends in a message
                // box and the view keeps its previous model.
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    DataContractSerializer serializer = new DataContractSerializer(typeof(HarmonographModel));
                    HarmonographModel model = (HarmonographModel)serializer.ReadObject(stream);

                    SetStatus("File Loaded.");
                    FilePath = filePath;

                    //Check if we need to upgrade this file
                    if (PendulumModelUpgrader.check(model))
                    {
                        // When the upgrade check reports true, the user is told the file must be
                        // saved to keep the upgraded form.
                        SetStatus("File version upgraded.");
                        MessageBox.Show(this, "Harmonograph upgraded from old version. Save to upgrade the file.", "File Upgraded");
                    }

                    // The new model takes effect only here, then the view is reset and drawing
                    // restarts from the start.
                    view.Model = model;
                    view.Reset();
                    view.StartDrawing();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error Loading", MessageBoxButtons.OK);
            }
        }

        public string FilePath { get; private set; }

        public void SaveXml(string filePath)
        {
            // FileMode.Create overwrites an existing file; unlike LoadFile, exceptions here reach
            // the caller.
            using (FileStream stream = new FileStream(filePath, FileMode.Create))
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(HarmonographModel));
                
                //only save from the newest version
                view.Model.AppVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                // AppVersion on the live model has just been set to the running assembly's
                // version, so the saved file records the build that wrote it.
                serializer.WriteObject(stream, view.Model);
                SetStatus("File Saved.");
                FilePath = filePath;
            }
        }

        public void SaveImage(string filePath, System.Drawing.Imaging.ImageFormat format)
        {
            // BufferImage is null until the view has an image, so a message is shown instead of
            // saving.
            if (view.BufferImage == null)
                MessageBox.Show(this, "There is no image to save.", "Error Saving", MessageBoxButtons.OK);
            else
            {
                try
                {
                    view.BufferImage.Save(filePath, format);
                    SetStatus("Image Saved.");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Error Saving", MessageBoxButtons.OK);
                }
            }
        }

        public void StartDrawing()
        {
            view.StartDrawing();
        }

        public void StopDrawing()
        {
            // The status is shown before StopDrawing is called.
            SetStatus("Stopping...");
            view.StopDrawing();
        }

        public void DrawBlock()
        {
            // Draws a single step through the view instead of starting continuous drawing.
            view.DrawStep();
        }

        public void SetStatus(string status)
        {
            // From a non-UI thread the call is sent through Invoke, which blocks until the UI
            // thread has set the text.
            if (statusStrip1.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetStatus);
                Invoke(d, new object[] { status });
            }
            else
            {
                lblStatus.Text = status;
            }
        }

        public void SetProgress(int pctComplete, double time)
        {
            if (statusStrip1.InvokeRequired)
            {                
                SetProgressCallback d = new SetProgressCallback(SetProgress);
                Invoke(d, new object[] { pctComplete, time });
            }
            else
            {
                // The bar is hidden at 0 percent; pctComplete must lie within the bar's range, 0
                // to 100 by default, or setting Value throws.
                pgProgress.Visible = pctComplete > 0;
                pgProgress.Value = pctComplete;
                
                SetStatus("Drawing. " + pctComplete + "%");

                // Truncates to two decimals: time 3.14159 gives 314.159, floored to 314, shown as
                // "3.14"; the "#.00" format drops the leading zero, so 0.5 shows ".50".
                lblTime.Text = "Time: " + (Math.Floor(time * 100) / 100).ToString("#.00");
            }
        }

        /// <summary>
        /// Delegate types matching SetStatus and SetProgress so they can be passed to Invoke.
        /// </summary>
        private delegate void SetTextCallback(string text);

        private delegate void SetProgressCallback(int pctComplete, double time);
    }
}
