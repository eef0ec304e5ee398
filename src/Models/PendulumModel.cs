using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace Evmevan.Harmonograph.Models
{
    /// <summary>
    /// Only members marked DataMember are serialized. The pen arrays hold the two ends of a pen
    /// pendulum's swing; alphas are 0..1.
    /// </summary>
    [DataContract]
    public class PendulumModel
    {
        [DataMember]
        public PendulumTypes PendulumType { get; set; }
        [DataMember]
        public double Amplitude { get; set; }
        [DataMember]
        public double Frequency { get; set; }
        [DataMember]
        public double Decay { get; set; }
        [DataMember]
        public double Phase { get; set; }
        [DataMember]
        public Boolean Disabled { get; set; }
        [DataMember]
        public Color[] PenColors { get; set; }
        [DataMember]
        public double[] PenWidths { get; set; }
        [DataMember]
        public double[] PenAlphas { get; set; }
    }
}
