/*
 * Turns a HarmonographModel into a sequence of drawing points and pen settings, one time step per
 * NextPoint call. NextPoint advances the shared step and time fields, sums the enabled X_Axis and
 * Y_Axis pendulums at that time, scales the sums and rotates them by the summed Rotation
 * pendulums. The pen methods read the same time field, so calling them after NextPoint gives the
 * settings for the point just returned. Reset rewinds both fields to the model's StartTime.
 */
using System;
using System.Drawing;
using Evmevan.Harmonograph.Models;

namespace Evmevan.Harmonograph.Algorithms
{
    /// <summary>
    /// Walks the model's time range one TimeDelta at a time. Each enabled pendulum gives
    /// Amplitude · sin(Frequency · t + Phase) · e^(−Decay · t); points are pixels about 0,0.
    /// </summary>
    public class Harmonograph2DGenerator : IHarmonographGenerator
    {
        /// <summary>
        /// Counts the points returned since Reset; NextPoint derives each time from it.
        /// </summary>
        private long step;

        private double time;

        public Harmonograph2DGenerator(HarmonographModel model)
        {
            Model = model;
        }

        public HarmonographModel Model { get; private set; }

        public int DefaultWidth { get; set; }

        public int DefaultHeight { get; set; }

        public int Width
        {
            // A model width of 0 or less falls back to DefaultWidth.
            get { return Model.Width > 0 ? Model.Width : DefaultWidth; }
        }

        public int Height
        {
            get { return Model.Height > 0 ? Model.Height : DefaultHeight; }
        }

        /// <summary>
        /// The time of the last point returned.
        /// </summary>
        public double Time
        {
            get { return time; }
        }

        /// <summary>
        /// Kept within 0..100; an empty time range gives 0.
        /// </summary>
        public double PercentComplete
        {
            get
            {
                // For example, StartTime 0, EndTime 50 and time 12.5 give 25.
                double percent = 100 * (time - Model.StartTime) / (Model.EndTime - Model.StartTime);
                // A NaN percent, such as 0/0 right after Reset on an empty range, fails both
                // comparisons and falls to 0.
                return percent > 100 ? 100 : (percent > 0 ? percent : 0);
            }
        }

        public void Reset()
        {
            step = 0;
            // Both fields are rewound together, because NextPoint computes the time from step
            // while the other members read time.
            time = Model.StartTime;
        }

        /// <summary>
        /// The time is counted in steps from StartTime, so no rounding error builds up.
        /// </summary>
        public PointF? NextPoint()
        {
            // For example, StartTime 0, TimeDelta 0.01 and step 3 give 0.03. A t equal to EndTime
            // still yields a point, and step is not advanced on null, so later calls keep
            // returning null until Reset.
            double t = Model.StartTime + step * Model.TimeDelta;
            if (t > Model.EndTime)
                return null;

            // Time is stored before the sums, because Sum and Swing read the field rather than t.
            time = t;
            step++;

            double x = Model.Scale * Sum(PendulumTypes.X_Axis);
            double y = Model.Scale * Sum(PendulumTypes.Y_Axis);
            RotatePoint(ref x, ref y);

            return new PointF((float)x, (float)y);
        }

        public void RotatePoint(ref double x, ref double y)
        {
            // The summed Rotation pendulums are taken as degrees; a sum of 90 gives π/2, turning
            // (1, 0) into about (0, 1).
            double angle = Sum(PendulumTypes.Rotation) * Math.PI / 180;
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);
            double rotatedX = x * cos - y * sin;
            y = x * sin + y * cos;
            x = rotatedX;
        }

        public Color? NextPenColor()
        {
            PendulumModel pendulum = FindPen(PendulumTypes.PenColor);
            if (pendulum == null)
                return null;

            // The weight picks PenColors[0] at 0 and PenColors[1] at 1, mixing each channel
            // separately.
            double w = Swing(pendulum);
            Color from = pendulum.PenColors[0];
            Color to = pendulum.PenColors[1];
            return Color.FromArgb(Mix(from.A, to.A, w), Mix(from.R, to.R, w), Mix(from.G, to.G, w), Mix(from.B, to.B, w));
        }

        public float? NextPenWidth()
        {
            PendulumModel pendulum = FindPen(PendulumTypes.PenWidth);
            if (pendulum == null)
                return null;

            return (float)Mix(pendulum.PenWidths[0], pendulum.PenWidths[1], Swing(pendulum));
        }

        public float? NextPenAlpha()
        {
            PendulumModel pendulum = FindPen(PendulumTypes.PenAlpha);
            if (pendulum == null)
                return null;

            return (float)Mix(pendulum.PenAlphas[0], pendulum.PenAlphas[1], Swing(pendulum));
        }

        private double Sum(PendulumTypes type)
        {
            double sum = 0;
            foreach (PendulumModel pendulum in Model.Pendulums)
            {
                // Disabled pendulums add nothing, and with none of the type the sum is 0.
                if (pendulum.PendulumType == type && !pendulum.Disabled)
                    sum += pendulum.Amplitude * Math.Sin(pendulum.Frequency * time + pendulum.Phase) * Math.Exp(-pendulum.Decay * time);
            }
            return sum;
        }

        private PendulumModel FindPen(PendulumTypes type)
        {
            // Only the first enabled pendulum of the type counts; Find returns null when there is
            // none.
            return Model.Pendulums.Find(p => p.PendulumType == type && !p.Disabled);
        }

        /// <summary>
        /// 0 at the first end of the swing, 1 at the second.
        /// </summary>
        private double Swing(PendulumModel pendulum)
        {
            // With a non-negative Decay the sine term stays within −1..1, so the weight stays
            // within 0..1; a sine of 0 gives 0.5, halfway.
            return (1 + Math.Sin(pendulum.Frequency * time + pendulum.Phase) * Math.Exp(-pendulum.Decay * time)) / 2;
        }

        private static double Mix(double from, double to, double w)
        {
            return from + (to - from) * w;
        }

        private static int Mix(byte from, byte to, double w)
        {
            // Math.Round rounds halves to even, so mixing 0 to 255 at 0.5 gives 127.5, which
            // becomes 128.
            return (int)Math.Round(Mix((double)from, (double)to, w));
        }
    }
}
