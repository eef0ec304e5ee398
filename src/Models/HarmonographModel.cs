using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;

namespace Evmevan.Harmonograph.Models
{
    /// <summary>
    /// Only members marked DataMember are serialized. Width and Height of 0 make the drawing
    /// follow the window.
    /// </summary>
    [DataContract]
    public class HarmonographModel
    {
        [DataMember]
        public string AppVersion { get; set; }
        [DataMember]
        public double StartTime { get; set; }
        [DataMember]
        public double EndTime { get; set; }
        [DataMember]
        public double TimeDelta { get; set; }
        [DataMember]
        public double Scale { get; set; }
        [DataMember]
        public int Width { get; set; }
        [DataMember]
        public int Height { get; set; }
        [DataMember]
        public GraphicsModel Graphics { get; set; }
        [DataMember]
        public VisualizationModel Visualization { get; set; }
        [DataMember]
        public List<PendulumModel> Pendulums { get; set; }

        /// <summary>
        /// Each call returns a new instance, so changing the result never alters the defaults. The
        /// X and Y pendulums draw a figure that fits 640×480; the others are disabled.
        /// </summary>
        public static HarmonographModel GetDefault()
        {
            return new HarmonographModel()
            {
                AppVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                StartTime = 0,
                EndTime = 100,
                TimeDelta = 0.025,
                Scale = 1,
                Width = 0,
                Height = 0,
                Graphics = GraphicsModel.GetDefault(),
                Visualization = VisualizationModel.GetDefault(),
                Pendulums = new List<PendulumModel>()
                {
                    NewPendulum(PendulumTypes.X_Axis, 200, 2, 0.015, 0, false),
                    NewPendulum(PendulumTypes.Y_Axis, 200, 3.01, 0.015, Math.PI / 2, false),
                    NewPendulum(PendulumTypes.Rotation, 10, 0.5, 0.01, 0, true),
                    NewPendulum(PendulumTypes.PenColor, 0, 0.2, 0, 0, true),
                    NewPendulum(PendulumTypes.PenWidth, 0, 0.3, 0, 0, true),
                    NewPendulum(PendulumTypes.PenAlpha, 0, 0.4, 0, 0, true),
                },
            };
        }

        /// <summary>
        /// Every pendulum holds both ends of each pen setting, so a file saved by this version
        /// lacks none of them.
        /// </summary>
        private static PendulumModel NewPendulum(PendulumTypes type, double amplitude, double frequency, double decay, double phase, bool disabled)
        {
            return new PendulumModel()
            {
                PendulumType = type,
                Amplitude = amplitude,
                Frequency = frequency,
                Decay = decay,
                Phase = phase,
                Disabled = disabled,
                PenColors = new Color[] { Color.DarkBlue, Color.Red },
                PenWidths = new double[] { 1, 3 },
                PenAlphas = new double[] { 0.33, 1 },
            };
        }
    }
}
