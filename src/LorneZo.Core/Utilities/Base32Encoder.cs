/*
 * Turns a byte array into Base32 text, reading five bits per character from the front of the data
 * and emitting no padding characters.
 */
using System.Text;

namespace LorneZo.Core.Utilities
{
    public static class Base32Encoder
    {
        private const string Base32Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        public static string Encode(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return string.Empty;
            }

            // Sets capacity to ceil(8n/5) characters; one byte gives (8+4)/5 = 2.
            var sb = new StringBuilder((data.Length * 8 + 4) / 5);
            int buffer = data[0];
            int next = 1;
            int bitsLeft = 8;

            // For input 0xFF, the first pass takes the top five bits (31, '7'); the second pads
            // the three remaining bits to 11100 (28, '4'), giving "74".
            while (bitsLeft > 0 || next < data.Length)
            {
                if (bitsLeft < 5)
                {
                    if (next < data.Length)
                    {
                        buffer <<= 8;
                        buffer |= data[next++];
                        bitsLeft += 8;
                    }
                    else
                    {
                        // After the last byte, zero bits fill the final group up to five.
                        int pad = 5 - bitsLeft;
                        buffer <<= pad;
                        bitsLeft += pad;
                    }
                }

                // Only the low bitsLeft bits (at most 12) are read again, so bits shifted past the
                // top of the int do no harm.
                int index = 0x1F & (buffer >> (bitsLeft - 5));
                bitsLeft -= 5;
                sb.Append(Base32Alphabet[index]);
            }

            return sb.ToString();
        }
    }
}
