/*
 * Checks Harmonograph2DGenerator against hand-computed values for the sum of rotated pendulums,
 * the end of drawing and its percentage, the mixing of pen settings, and the fallback size. Two
 * helpers build bare models and pendulums. Model always sets Scale to 2, which is why the expected
 * coordinates carry a factor of 2, and it leaves Width and Height at 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Evmevan.Harmonograph.Algorithms;
using Evmevan.Harmonograph.Models;
using Xunit;

namespace Evmevan.Harmonograph.Tests
{
    public class GeneratorTests
    {
        private static PendulumModel Pendulum(PendulumTypes type, double amplitude, double frequency, double decay, double phase, bool disabled = false)
        {
            return new PendulumModel { PendulumType = type, Amplitude = amplitude, Frequency = frequency, Decay = decay, Phase = phase, Disabled = disabled };
        }

        private static HarmonographModel Model(double start, double end, double delta, params PendulumModel[] pendulums)
        {
            return new HarmonographModel { StartTime = start, EndTime = end, TimeDelta = delta, Scale = 2, Pendulums = new List<PendulumModel>(pendulums) };
        }

        [Fact]
        public void PointSumsTheEnabledPendulumsAndTurnsByTheRotation()
        {
            // The disabled X pendulum of amplitude 500 and the disabled Rotation of 90 must not
            // count, so only the first X, the Y and the first Rotation enter the result.
            Harmonograph2DGenerator generator = new Harmonograph2DGenerator(Model(0, 10, 0.5,
                Pendulum(PendulumTypes.X_Axis, 100, 1, 0.1, 0),
                Pendulum(PendulumTypes.X_Axis, 500, 3, 0, 1, true),
                Pendulum(PendulumTypes.Y_Axis, 50, 2, 0, 0.5),
                Pendulum(PendulumTypes.Rotation, 30, 0.5, 0, 1),
                Pendulum(PendulumTypes.Rotation, 90, 1, 0, 0, true)));
            generator.Reset();

            // With start 0 and delta 0.5 these calls give t = 0, 0.5 and 1.0, so the third point
            // is taken at t = 1, and Time reports that same time.
            generator.NextPoint();
            generator.NextPoint();
            PointF point = generator.NextPoint().Value;

            // Each term is Scale·A·sin(f·t + phase)·exp(−decay·t), with no 2π factor: X =
            // 2·100·sin(1)·e^(−0.1) and Y = 2·50·sin(2 + 0.5). The angle 30·sin(0.5 + 1) is in
            // degrees and is not scaled; it is converted to radians and applied as a standard
            // rotation of (x, y).
            double x = 2 * 100 * Math.Sin(1) * Math.Exp(-0.1);
            double y = 2 * 50 * Math.Sin(2.5);
            double angle = 30 * Math.Sin(1.5) * Math.PI / 180;
            Assert.Equal(1.0, generator.Time, 9);
            Assert.Equal(x * Math.Cos(angle) - y * Math.Sin(angle), point.X, 3);
            Assert.Equal(x * Math.Sin(angle) + y * Math.Cos(angle), point.Y, 3);
        }

        [Fact]
        public void DrawingEndsPastEndTimeWithinZeroToHundredPercent()
        {
            // Start 1, end 2 and delta 0.5 give points at 1, 1.5 and 2, so the end time itself is
            // still drawn, and only the fourth call, past it, returns null.
            Harmonograph2DGenerator generator = new Harmonograph2DGenerator(Model(1, 2, 0.5, Pendulum(PendulumTypes.X_Axis, 1, 1, 0, 0)));
            generator.Reset();
            Assert.Equal(0, generator.PercentComplete);

            Assert.NotNull(generator.NextPoint());
            Assert.NotNull(generator.NextPoint());
            Assert.NotNull(generator.NextPoint());
            Assert.Null(generator.NextPoint());
            Assert.Equal(100, generator.PercentComplete);

            // A model with no pendulums whose start equals its end still yields a point at t = 0,
            // and this zero-length span leaves PercentComplete at 0 rather than 100.
            Harmonograph2DGenerator empty = new Harmonograph2DGenerator(Model(0, 0, 0.5));
            empty.Reset();
            Assert.NotNull(empty.NextPoint());
            Assert.Equal(0, empty.PercentComplete);
        }

        [Fact]
        public void FirstEnabledPenPendulumsMixTheirEnds()
        {
            PendulumModel color = Pendulum(PendulumTypes.PenColor, 0, 1, 0, 0);
            color.PenColors = new[] { Color.FromArgb(255, 0, 100, 200), Color.FromArgb(255, 200, 100, 0) };
            PendulumModel disabledWidth = Pendulum(PendulumTypes.PenWidth, 0, 1, 0, 0, true);
            disabledWidth.PenWidths = new double[] { 10, 20 };
            PendulumModel width = Pendulum(PendulumTypes.PenWidth, 0, 1, 0, 0);
            width.PenWidths = new double[] { 1, 5 };
            // sin(π/6) = 0.5, so each pen setting stands three quarters of the way to its second end.
            Harmonograph2DGenerator generator = new Harmonograph2DGenerator(Model(Math.PI / 6, 10, 1, color, disabledWidth, width));
            generator.Reset();
            // The pen values are read after NextPoint, at that point's time, t = π/6.
            generator.NextPoint();

            // The mix moves from the first end toward the second: red 0 + 0.75·200 = 150, green
            // stays 100, and blue 200 − 0.75·200 = 50, even though the pendulum's amplitude is 0.
            Assert.Equal(Color.FromArgb(255, 150, 100, 50), generator.NextPenColor());
            // The disabled width pendulum of 10..20 comes first but is skipped, so the enabled one
            // gives 1 + 0.75·(5 − 1) = 4.
            Assert.Equal(4f, generator.NextPenWidth().Value, 4);
            // With no PenAlpha pendulum the alpha is null rather than a default value.
            Assert.Null(generator.NextPenAlpha());
        }

        [Fact]
        public void SizeFollowsTheWindowWhenTheModelGivesNone()
        {
            HarmonographModel model = Model(0, 1, 1);
            Harmonograph2DGenerator generator = new Harmonograph2DGenerator(model) { DefaultWidth = 640, DefaultHeight = 480 };
            // Height is set after construction and still shows up in the result, so the generator
            // reads the model's size when it is asked for it.
            model.Height = 300;

            // Width 0 in the model falls back to DefaultWidth 640, while the nonzero Height of 300
            // wins over DefaultHeight 480.
            Assert.Equal(640, generator.Width);
            Assert.Equal(300, generator.Height);
        }
    }
}
