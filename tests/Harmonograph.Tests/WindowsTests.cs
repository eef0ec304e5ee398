/*
 * Drives the harmonograph UI through real WinForms controls. The tests save and reload a panel's
 * model, validate the graph properties dialog, restart a drawing worker and check the pen marker,
 * and add and close document tabs. Each test builds its own controls and reaches their children by
 * designer name through Find. Test parallelization is disabled for the assembly, so these tests
 * run one at a time even though they share Application.OpenForms and pump the message loop.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Evmevan.Harmonograph.Controls;
using Evmevan.Harmonograph.Forms;
using Evmevan.Harmonograph.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Evmevan.Harmonograph.Tests
{
    public class WindowsTests
    {
        /// <summary>
        /// Searches the whole subtree and takes the first match. A missing name throws
        /// IndexOutOfRangeException and a wrong type throws InvalidCastException, and either one
        /// fails the test.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SavedModelOpensWithEveryMember()
        {
            string path = Path.GetTempFileName();
            // The second temp file receives the save of the reloaded panel, so comparing the two
            // texts checks that the round trip keeps everything.
            string again = Path.GetTempFileName();
            HarmonographPanel source = new HarmonographPanel();
            HarmonographModel model = Find<HarmonographView>(source, "view").Model;
            model.Scale = 1.5;
            model.Graphics.BackColor = Color.Black;
            model.Visualization.ShowPen = true;
            model.Pendulums[3].PenColors = new[] { Color.FromArgb(10, 20, 30), Color.Yellow };
            model.Pendulums[4].Disabled = false;
            source.SaveXml(path);

            HarmonographPanel target = new HarmonographPanel();
            // Another reader holds the file, so a load that asks for write access is refused. The
            // timer closes the MessageBox a refused load shows, so the test fails instead of waiting.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (Timer closer = new Timer { Interval = 2000, Enabled = true })
            {
                // Closes at most one modal form per tick and leaves the loop at once, before
                // closing changes the collection being enumerated.
                closer.Tick += delegate { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                target.LoadFile(path);
            }
            HarmonographModel loaded = Find<HarmonographView>(target, "view").Model;
            // After a successful load, the panel reports the path it loaded from as its FilePath.
            Assert.Equal(path, target.FilePath);
            target.SaveXml(again);

            Assert.Equal(1.5, loaded.Scale);
            Assert.Equal(Color.Black.ToArgb(), loaded.Graphics.BackColor.ToArgb());
            Assert.True(loaded.Visualization.ShowPen);
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), loaded.Pendulums[3].PenColors[0].ToArgb());
            Assert.False(loaded.Pendulums[4].Disabled);
            // Equal text means saving must be deterministic, writing the same model out the same
            // way each time.
            Assert.Equal(File.ReadAllText(path), File.ReadAllText(again));
        }

        [Fact]
        public void PropertiesOkWritesTheFieldsAndAMalformedNumberKeepsTheDialogOpen()
        {
            // The default EndTime of 100 is checked later to show that a rejected OK wrote nothing
            // to the model.
            HarmonographModel model = HarmonographModel.GetDefault();
            using (GraphProperties dialog = new GraphProperties())
            {
                dialog.Model = model;
                dialog.Show();
                Button ok = Find<Button>(dialog, "btnOK");

                Find<TextBox>(dialog, "txtEndTime").Text = "abc";
                ok.PerformClick();
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                // The error label text begins with the name of the field that failed to parse.
                Assert.StartsWith("End time", Find<Label>(dialog, "lblError").Text);

                // double.ToString uses the current culture, so the decimal separator matches what
                // the dialog parses.
                Find<TextBox>(dialog, "txtEndTime").Text = 50.5.ToString();
                Find<TextBox>(dialog, "txtDecay").Text = "x";
                ok.PerformClick();
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                // The decay box belongs to the first pendulum, the X axis, and the message names
                // it.
                Assert.StartsWith("Pendulum 1 (X_Axis)", Find<Label>(dialog, "lblError").Text);
                // The end time is now valid but still not written, because a failure in any field
                // leaves the whole model untouched.
                Assert.Equal(100, model.EndTime);

                Find<TextBox>(dialog, "txtDecay").Text = 0.5.ToString();
                Find<TextBox>(dialog, "txtFrequency").Text = "4";
                Find<CheckBox>(dialog, "cbShowRotation").Checked = true;
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(50.5, model.EndTime);
                Assert.Equal(4, model.Pendulums[0].Frequency);
                Assert.Equal(0.5, model.Pendulums[0].Decay);
                Assert.True(model.Visualization.ShowRotation);
            }
        }

        [Fact]
        public void ResetWhileDrawingRestartsAndThePenMarkerSitsOnThePoint()
        {
            using (Form form = new Form())
            {
                HarmonographPanel panel = new HarmonographPanel();
                form.Controls.Add(panel);
                form.Show();
                HarmonographView view = Find<HarmonographView>(panel, "view");

                // A second Start while the worker starts is ignored, and a Reset while it draws
                // waits for it, so the next Start draws the figure to its end.
                panel.Reset();
                panel.StartDrawing();
                panel.StartDrawing();
                // DoEvents pumps messages so the worker's start can be observed on this thread.
                while (!view.IsDrawing)
                    Application.DoEvents();
                panel.Reset();
                panel.StartDrawing();
                Stopwatch watch = Stopwatch.StartNew();
                // The ten-second cap turns a stuck worker into a failed assertion instead of a
                // hung test.
                while ((view.IsDrawing || view.Algorithm.PercentComplete < 100) && watch.ElapsedMilliseconds < 10000)
                    Application.DoEvents();
                Assert.Equal(100, view.Algorithm.PercentComplete);

                // With X and Y off the pen stays at the origin, which is drawn at the centre.
                view.Model.Pendulums[0].Disabled = true;
                view.Model.Pendulums[1].Disabled = true;
                view.Model.Visualization.ShowPen = true;
                panel.Reset();
                // Draws one block synchronously so the marker is painted before the capture. For a
                // 400 by 300 view, the pixel checked is (200, 150).
                panel.DrawBlock();
                using (Bitmap shown = new Bitmap(view.Width, view.Height))
                {
                    view.DrawToBitmap(shown, new Rectangle(0, 0, view.Width, view.Height));
                    Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(view.Width / 2, view.Height / 2).ToArgb());
                }
            }
        }

        [Fact]
        public void NewMenuAddsATabAndClosingDisposesTabsAndKeepsTheLast()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                DocumentsTabControl tabs = Find<DocumentsTabControl>(form, "documentsTabControl1");
                ToolStripItemCollection file = ((ToolStripMenuItem)Find<MenuStrip>(form, "menuStrip1").Items["miFile"]).DropDownItems;

                // The form opens with one tab, so New brings the count to two and names the added
                // tab New 1.
                file["miNew"].PerformClick();
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.Equal("New 1", tabs.SelectedTab.Text);

                int closed = 0;
                tabs.TabClosed += delegate { closed++; };
                Control other = tabs.TabPages[0].Controls[0];
                file["miNew"].PerformClick();
                ((ToolStripMenuItem)typeof(DocumentsTabControl).GetField("miCloseOtherTabs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tabs)).PerformClick();
                Assert.Single(tabs.TabPages);
                Assert.True(other.IsDisposed);
                // Only New 2 is left open, and the original tab and New 1 each raised TabClosed.
                Assert.Equal(2, closed);

                file["miNew"].PerformClick();
                TabPage page = tabs.SelectedTab;
                file["miClose"].PerformClick();
                // Closing the only remaining tab is refused and raises no event, so the count
                // rises to 3 rather than 4.
                file["miClose"].PerformClick();
                Assert.Single(tabs.TabPages);
                Assert.Equal("New 2", tabs.SelectedTab.Text);
                Assert.True(page.IsDisposed);
                Assert.Equal(3, closed);
            }
        }
    }
}
