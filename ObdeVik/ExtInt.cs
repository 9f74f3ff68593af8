/*
 * Converts integers to byte arrays and hex strings in a chosen byte order and width, and draws a
 * random integer in a range. Both conversions start from BitConverter's machine-order bytes
 * reversed, which is most significant byte first on little-endian machines.
 */
using System;
using System.Security.Cryptography;

namespace ObdeVik
{
  public static class ExtInt
  {
        public static byte[] AsBytes(this int number, bool isMSB, int numPlaces = 0)
        {
            // numPlaces 3, 2 or 1 passes the reversed array to RemoveBytes at index 0 with count
            // 1, 2 or 3; any other value keeps all four bytes. isMSB then reverses the result
            // again.
            byte[] b = BitConverter.GetBytes(number);
            Array.Reverse(b);
            switch (numPlaces)
            {
                default: break;
                case 4: break;
                case 3: b = b.RemoveBytes(0, 1); break;
                case 2: b = b.RemoveBytes(0, 2); break;
                case 1: b = b.RemoveBytes(0, 3); break;
            }
            if (isMSB) Array.Reverse(b);
            return b;
        }
        public static string AsHex(this int number, bool isMSB, bool removeSplitter = false, bool removeLeadingZero = false)
        {
            byte[] b = BitConverter.GetBytes(number);
            Array.Reverse(b);
            byte[] b1;
            // The count given to RemoveBytes at index 0 is the number of leading zero bytes in the
            // reversed form, at most three: 0x000001FF gives count 2.
            if (b[0] == 0 && b[1] == 0 && b[2] == 0) b1 = b.RemoveBytes(0, 3);
            else if (b[0] == 0 && b[1] == 0) b1 = b.RemoveBytes(0, 2);
            else if (b[0] == 0) b1 = b.RemoveBytes(0, 1);
            else b1 = b;
            if (isMSB) Array.Reverse(b1);
            string s = b1.AsHex(removeSplitter);
            if (removeLeadingZero) s = (s.StartsWith("0")) ? s.SubstringFrom("0", true) : s;
            return s;
        }
        public static string AsHex(this int number) { return number.AsHex(true, true, true); }
        public static int GetRandomValue(this int max, int min=0)
        {
            // AsBytes only supplies a four-byte buffer, which GetBytes overwrites with random
            // bytes that seed a Random. Next returns a value from min up to but excluding max, and
            // throws when min exceeds max.
            using (var rngCsp = new RNGCryptoServiceProvider())
            {
                byte[] b = max.AsBytes(false);
                rngCsp.GetBytes(b);
                Random r = new Random(BitConverter.ToInt32(b, 0));
                return r.Next(min, max);
            }
        }
    }
}
