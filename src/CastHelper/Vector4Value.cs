/*
 * Plain holders of double components that convert to the matching UnityEngine struct through To().
 * Each To() passes x, y, z, w or r, g, b, a in constructor order, whatever order the properties
 * are declared in. Float conversion may lose precision.
 */
using UnityEngine;

namespace CastHelper
{
    public class Vector4
    {
        public double w  { get; set; }
        public double z  { get; set; }
        public double x  { get; set; }
        public double y  { get; set; }

        public UnityEngine.Vector4 To()
        {
            return new UnityEngine.Vector4 (
                (float)this.x, (float)this.y, (float)this.z, (float)this.w);
        }
    }

    public class Color
    {
        public double b  { get; set; }
        public double a  { get; set; }
        public double r  { get; set; }
        public double g  { get; set; }
        
        public UnityEngine.Color To()
        {
            return new UnityEngine.Color (
                (float)this.r, (float)this.g, (float)this.b, (float)this.a);
        }
    }

    public class Color32
    {
        public double b  { get; set; }
        public double a  { get; set; }
        public double r  { get; set; }
        public double g  { get; set; }
        
        public UnityEngine.Color32 To()
        {
            // The cast from double to byte drops the fraction, so 127.9 becomes 127. Values
            // outside 0 to 255 give an unspecified result under C# unchecked conversion.
            return new UnityEngine.Color32 (
                (byte)this.r, (byte)this.g, (byte)this.b, (byte)this.a);
        }
    }
}
