namespace Evmevan.Harmonograph.Models
{
    /// <summary>
    /// The role of a pendulum: it moves the pen along an axis, turns the paper, or swings one of
    /// the pen's settings between two ends.
    /// </summary>
    public enum PendulumTypes
    {
        X_Axis,
        Y_Axis,
        Rotation,
        PenColor,
        PenWidth,
        PenAlpha,
    }
}
