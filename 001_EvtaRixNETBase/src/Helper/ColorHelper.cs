/*
 * Converts between hex text and integers, and between "#RRGGBB" strings and System.Drawing colors.
 * HexToColor splits the string into three two-digit pairs and parses each with HexToInt.
 * ColorToHex pads each channel to two digits with IntToHex, which builds digits least significant
 * first and uses ReverseString to put them in reading order.
 */
namespace EvtaRix.NET.Base.Helper
{
    using System;
    using System.Drawing;

    public class ColorHelper
    {
        public static string ReverseString(string inStr)
        {
            string strReverse = "";
            for (int i = inStr.Length - 1; i >= 0; i--)
            {
                strReverse += inStr[i];
            }
            return strReverse;
        }

        /// <summary>
        /// Case-insensitive. Each digit, read from the right, is weighted by a power of 16: "1F"
        /// gives 15*1 + 1*16 = 31. Any character outside 0-9 and A-F resets the sum and stops, so
        /// the result is 0. An empty string also gives 0.
        /// </summary>
        public static int HexToInt(string hexstr)
        {
            hexstr = hexstr.ToUpper();
            int sum = 0;
            char[] ch = hexstr.ToCharArray();
            for (int i = ch.Length - 1; i >= 0; i--)
            {
                if (ch[i] >= '0' && ch[i] <= '9')
                {
                    sum += (int)((ch[i] - 48) * Math.Pow(16, ch.Length - 1 - i));
                }
                else if (ch[i] >= 'A' && ch[i] <= 'F')
                {
                    sum += (int)((ch[i] - 55) * Math.Pow(16, ch.Length - 1 - i));
                }
                else
                {
                    sum = 0;
                    break;
                }
            }
            return sum;
        }

        /// <summary>
        /// Takes one digit per power of 16 until the power passes the value. For 255: i=1 gives 15
        /// ("F"); i=2 gives 240/16 = 15 ("F"); the loop stops at 256. "FF" reversed is "FF". An
        /// input of 0 gives "0".
        /// </summary>
        public static string IntToHex(int hexint)
        {
            int i = 1;
            int temp;
            string str = "";
            for (; (hexint + 15) > Math.Pow(16, i - 1); i++)
            {
                temp = (int)(hexint % Math.Pow(16, i));
                temp = (int)(temp / Math.Pow(16, i - 1));
                if (temp <= 9) str = str + (char)(temp + 48);
                else str = str + (char)(temp + 55);
                hexint = hexint - temp;
            }
            str = ReverseString(str);
            return str;
        }

        /// <summary>
        /// Pads with leading zeros and never truncates, so (10, 2) gives "0A" and (256, 2) gives
        /// "100".
        /// </summary>
        public static string IntToHex(int hexint, int length)
        {
            string hex = IntToHex(hexint);
            string zeros = "";
            if (hex.Length < length)
            {
                for (int i = 0; i < length - hex.Length; i++)
                {
                    zeros += "0";
                }
            }
            return zeros + hex;
        }

        /// <summary>
        /// Only the exact "#RRGGBB" form is parsed, with alpha 255; any other length or prefix
        /// returns null. A non-hex pair gives 0 for that channel, so "#GG0000" is black.
        /// </summary>
        public static Color? HexToColor(string hexString)
        {
            Color? result;
            int r = 0, g = 0, b = 0;

            if (hexString.StartsWith("#") && hexString.Length == 7)
            {
                r = ColorHelper.HexToInt(hexString.Substring(1, 2));
                g = ColorHelper.HexToInt(hexString.Substring(3, 2));
                b = ColorHelper.HexToInt(hexString.Substring(5, 2));
                result = Color.FromArgb(r, g, b);
            }
            else
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Alpha is dropped: R=255, G=10, B=0 becomes "#FF0A00".
        /// </summary>
        public static string ColorToHex(Color color)
        {
            return "#" + ColorHelper.IntToHex(color.R, 2) + ColorHelper.IntToHex(color.G, 2) + ColorHelper.IntToHex(color.B, 2);
        }
    }
}
