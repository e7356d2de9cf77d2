/*
 * Holds four string literals in XOR-encoded form and hands them out on demand. The static
 * constructor decodes the byte table in place once. Each getter then decodes its own UTF-8 slice
 * on first use and caches the result.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Ace.StringTable
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable2
    {
        internal static byte[] encodedBytes = new byte[]
        {
            231, 202, 198, 192, 200, 202, 223, 217, 244, 198, 210, 210, 207, 200, 202, 225, 233, 211, 217,
            203, 206, 243, 213, 223, 192, 210, 194, 200, 230, 197, 219, 197, 239, 249, 252, 224, 235, 252,
            205, 253, 235
        };

        internal static string[] decodedStrings = new string[4];

        /// <summary>
        /// Stores the decoded string at its index, so the getter's null check returns the cached
        /// value on later calls.
        /// </summary>
        private static string DecodeLiteral(int index, int offset, int length)
        {
            string value = Encoding.UTF8.GetString(encodedBytes, offset, length);
            decodedStrings[index] = value;
            return value;
        }

        public static string GetLiteral0()
        {
            // The four slices tile the 41-byte table exactly: 0+15, 15+6, 21+17, 38+3.
            return (decodedStrings[0] ?? DecodeLiteral(0, 0, 15));
        }

        public static string GetLiteral1()
        {
            return (decodedStrings[1] ?? DecodeLiteral(1, 15, 6));
        }

        public static string GetLiteral2()
        {
            return (decodedStrings[2] ?? DecodeLiteral(2, 21, 17));
        }

        public static string GetLiteral3()
        {
            return (decodedStrings[3] ?? DecodeLiteral(3, 38, 3));
        }

        /// <summary>
        /// Runs once before any static member is used. It XORs each byte with its own index and
        /// 170. XOR undoes itself, so a second run would restore the encoded bytes.
        /// </summary>
        static StringTable2()
        {
            for (int i = 0; i < encodedBytes.Length; i++)
            {
                encodedBytes[i] = (byte)(encodedBytes[i] ^ i ^ 170);
            }
        }
    }
}
