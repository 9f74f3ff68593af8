/*
 * Format one byte as uppercase hex: AsHex gives 0x0A as "A", and AsHex2 pads it to "0A".
 */
namespace ObdeVik
{
    public static class ExtByte
    {
        public static string AsHex(this byte number)
        {
            return number.ToString("X");
        }

        public static string AsHex2(this byte number)
        {
            return number.ToString("X2");
        }
    }
}
