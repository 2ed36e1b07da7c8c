/*
 * Maps a time value to a color by linear interpolation between neighbouring color keys. The
 * constructor seeds one white key at time 0, and AddColorKey re-sorts the list after each insert
 * so GetGradientColor can scan it in order.
 */
using System;

namespace Xft
{
    [Serializable]
    public class ColorParameter
    {
        public System.Collections.Generic.List<ColorKey> Colors;

        public ColorParameter()
        {
            this.Colors = new System.Collections.Generic.List<ColorKey>();
            // Until more keys are added, GetGradientColor returns white for any t.
            AddColorKey(0f, UnityEngine.Color.white);
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="t">Time.</param>
        public UnityEngine.Color GetGradientColor(float t)
        {
            if (Colors.Count == 1)
            {
                return Colors[0].Color;
            }
            else if (Colors.Count == 0)
            {
                UnityEngine.Debug.LogWarning("color keys can't be empty!");
                return UnityEngine.Color.black;
            }
            else
            {
                // Finds the first key at or after t; with keys at 0 and 1, t = 0.25 gives a
                // fraction of 0.25. Color.Lerp clamps the fraction, so t below the first key
                // yields the first color.
                for (int i = 1; i < Colors.Count; ++i)
                {
                    if (t <= Colors[i].t)
                    {
                        int index = i - 1;

                        return UnityEngine.Color.Lerp(Colors[index].Color,
                            Colors[i].Color,
                            (t - Colors[index].t) / (Colors[i].t - Colors[index].t));
                    }
                }
                // Any t past the last key keeps the last color.
                return Colors[Colors.Count - 1].Color;
            }
        }

        /// <summary>
        /// Adds the color key.
        /// </summary>
        /// <returns>The color key.</returns>
        /// <param name="t">T.</param>
        /// <param name="color">Color.</param>
        public ColorKey AddColorKey(float t, UnityEngine.Color color)
        {
            ColorKey colorKey = new ColorKey(t, color);
            Colors.Add(colorKey);
            // Sorting after every add lets callers insert keys in any order.
            Colors.Sort();
            return colorKey;
        }
    }
}
