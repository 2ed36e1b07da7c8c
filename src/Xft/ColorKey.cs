/*
 * Holds one gradient stop, a position t and a colour; CompareTo orders stops by t alone, so stops
 * with equal t compare as 0.
 */
using System;

namespace Xft
{
    [Serializable]
    public class ColorKey : IComparable<ColorKey>
    {
        public float t;
        public UnityEngine.Color Color;

        public ColorKey(float t, UnityEngine.Color color)
        {
            this.t = t;
            this.Color = color;
        }

        public int CompareTo(ColorKey other)
        {
            return t.CompareTo(other.t);
        }
    }
}
