/*
 * Holds four visualization settings as a data contract, so a DataContract serializer can read and
 * write them, and offers a factory for default values.
 */
using System.Runtime.Serialization;

namespace Evmevan.Harmonograph.Models {
  [DataContract]
  public class VisualizationModel {
    [DataMember] public int Delay { get; set; }

    [DataMember] public int BlockSize { get; set; }

    [DataMember] public bool ShowPen { get; set; }

    [DataMember] public bool ShowRotation { get; set; }

    /// <summary>
    /// Returns a new instance on each call.
    /// </summary>
    internal static VisualizationModel GetDefault() {
      return new VisualizationModel {Delay = 0, BlockSize = 1000, ShowPen = false, ShowRotation = false};
    }
  }
}
