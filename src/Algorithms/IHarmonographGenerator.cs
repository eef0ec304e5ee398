namespace Evmevan.Harmonograph.Algorithms
{
    public interface IHarmonographGenerator
    {
        /// <summary>
        /// Turns a point about 0,0 by the generator's current rotation.
        /// </summary>
        void RotatePoint(ref double x, ref double y);
    }
}
