/*
 * Imitates a file from an older version: it serializes the current default model, cuts out the
 * elements that version lacked and reads the result back. It then checks that
 * PendulumModelUpgrader.check fills each gap and reports whether it changed anything.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using Evmevan.Harmonograph.Models;
using Evmevan.Harmonograph.Utility;
using Xunit;

namespace Evmevan.Harmonograph.Tests
{
    public class UpgraderTests
    {
        [Fact]
        public void CheckFillsWhatAnOlderFileLacks()
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(HarmonographModel));
            MemoryStream current = new MemoryStream();
            serializer.WriteObject(current, HarmonographModel.GetDefault());
            current.Position = 0;
            // An older version's file has no graphics, visualization or pen arrays.
            XDocument older = XDocument.Load(current);
            string[] missing = { "Graphics", "Visualization", "PenColors", "PenWidths", "PenAlphas" };
            // Descendants reaches the pen arrays inside every pendulum as well as the top-level
            // Graphics and Visualization.
            older.Descendants().Where(e => missing.Contains(e.Name.LocalName)).Remove();
            // DataContractSerializer leaves members absent from the XML at null, as the next
            // assert confirms.
            HarmonographModel model = (HarmonographModel)serializer.ReadObject(older.CreateReader());
            Assert.Null(model.Graphics);

            // True here means the upgrader changed the model.
            Assert.True(PendulumModelUpgrader.check(model));

            Assert.Equal(GraphicsModel.GetDefault().PenColor.ToArgb(), model.Graphics.PenColor.ToArgb());
            Assert.Equal(1000, model.Visualization.BlockSize);
            foreach (PendulumModel pendulum in model.Pendulums)
            {
                Assert.Equal(2, pendulum.PenColors.Length);
                Assert.Equal(2, pendulum.PenWidths.Length);
                Assert.Equal(2, pendulum.PenAlphas.Length);
            }
            // A second pass finds nothing left to fill and returns false.
            Assert.False(PendulumModelUpgrader.check(model));
        }
    }
}
