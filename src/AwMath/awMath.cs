/*
 * Static numeric and conversion helpers: squaring, a two-value hypotenuse (the FFT code uses it
 * for bin magnitudes), byte/bool mapping, and a typed read of one named item.
 */
using System;

namespace GarsaNex.AwMath
{
    class awMath
    {
        public static double sq(double v)
        {
            return v * v;
        }
        //----------------------------------------
        public static double pythagorous2(double a, double b)
        {
            return Math.Sqrt(sq(a) + sq(b));
        }
        //----------------------------------------
        public static bool byteToBool(byte data)
        {
            // Only exactly 1 counts as true; 0, 2 or 255 all give false.
            if (data == 1) return true;
            return false;
        }
        //----------------------------------------
        public static byte boolToByte(bool data)
        {
            if (data) return 1;
            return 0;
        }
        //----------------------------------------
        public static bool xmlGetValue<T>(string name, string itemName, string itemValue, ref T val) where T : IComparable, IConvertible
        {
            // Converts with Convert.ChangeType only when the item name matches and then returns
            // true; otherwise val is left untouched, and a value that cannot be converted throws.
            if (itemName.Equals(name))
            {
                val = (T)Convert.ChangeType(itemValue, typeof(T));
                return true;
            }
            return false;
        }

    }
}
