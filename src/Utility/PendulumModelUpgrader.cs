/*
 * Fills the gaps of a deserialized model from one freshly built default model. check takes
 * Graphics and Visualization whole when null, then walks every pendulum and gives each null pen
 * array a copy of the matching default. The model and its Pendulums list must not be null.
 */
using System.Drawing;
using Evmevan.Harmonograph.Models;

namespace Evmevan.Harmonograph.Utility
{
    /// <summary>
    /// DataContractSerializer leaves at null what a file of an older version lacks; check fills it
    /// from the defaults.
    /// </summary>
    public static class PendulumModelUpgrader
    {
        /// <summary>
        /// Returns true when anything was filled, false for a model saved by this version.
        /// </summary>
        public static bool check(HarmonographModel model)
        {
            bool upgraded = false;
            // Built once per call and never returned, so its Graphics and Visualization can be
            // handed over without copying.
            HarmonographModel defaults = HarmonographModel.GetDefault();

            if (model.Graphics == null)
            {
                model.Graphics = defaults.Graphics;
                upgraded = true;
            }

            if (model.Visualization == null)
            {
                model.Visualization = defaults.Visualization;
                upgraded = true;
            }

            foreach (PendulumModel pendulum in model.Pendulums)
            {
                if (pendulum.PenColors == null)
                {
                    // Clone gives each pendulum its own array; otherwise several upgraded
                    // pendulums would share one. Any pendulum type gets {DarkBlue, Red}, widths
                    // {1, 3} and alphas {0.33, 1}.
                    pendulum.PenColors = (Color[])DefaultPendulum(defaults, PendulumTypes.PenColor).PenColors.Clone();
                    upgraded = true;
                }
                if (pendulum.PenWidths == null)
                {
                    pendulum.PenWidths = (double[])DefaultPendulum(defaults, PendulumTypes.PenWidth).PenWidths.Clone();
                    upgraded = true;
                }
                if (pendulum.PenAlphas == null)
                {
                    pendulum.PenAlphas = (double[])DefaultPendulum(defaults, PendulumTypes.PenAlpha).PenAlphas.Clone();
                    upgraded = true;
                }
            }

            return upgraded;
        }

        private static PendulumModel DefaultPendulum(HarmonographModel defaults, PendulumTypes type)
        {
            // The default list holds one pendulum of each pen type, so Find never returns null
            // here.
            return defaults.Pendulums.Find(p => p.PendulumType == type);
        }
    }
}
