/*
 * Holds drawing settings for data-contract serialization: only properties marked DataMember are
 * written and read back. GetDefault supplies the starting preset.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace Evmevan.Harmonograph.Models
{
    [DataContract]
    public class GraphicsModel
    {
        [DataMember]
        public Color BackColor { get; set; }
        [DataMember]
        public Color PenColor { get; set; }
        [DataMember]
        public float PenWidth { get; set; }
        [DataMember]
        public float PenAlpha { get; set; }
        [DataMember]
        public Boolean DrawPoints { get; set; }
        [DataMember]
        public Boolean SmoothLines { get; set; }

        /// <summary>
        /// Builds a new instance on each call, so a caller may change the result without altering
        /// later defaults.
        /// </summary>
        public static GraphicsModel GetDefault() 
        { return new GraphicsModel()
            {
                BackColor = Color.White,
                PenColor = Color.DarkBlue,
                PenWidth = 1.0f,
                PenAlpha = 0.33f,
                DrawPoints = false,
                SmoothLines = true,
            };
        }
    }
}
