/*
 * Holds a fixed set of strings as one byte array, transforms the whole array in place once, and
 * decodes each string when it is first asked for. Each accessor pairs a cache slot with a byte
 * offset and length. A string is decoded on first use, and later calls return the cached copy.
 */
namespace StringTables
{
    /// <summary>
    /// Each GetStringN reads the bytes that directly follow the previous one: offset plus length
    /// gives the next offset. For example, GetString2 covers bytes 61 to 320 (61 + 260 = 321), and
    /// GetString3 starts at 321. The last range ends at 475 + 20 = 495.
    /// </summary>
    internal class StringTable
    {
        /// <summary>
        /// Holds the stored bytes until the static constructor transforms them in place, and the
        /// decoded bytes after that.
        /// </summary>
        internal static byte[] EncodedData;
        /// <summary>
        /// Has one slot per accessor, sized to 13 for indexes 0 to 12. A null slot means that
        /// string has not been decoded yet.
        /// </summary>
        internal static string[] CachedStrings;
        /// <summary>
        /// Offset and length count bytes, not characters, so a multi-byte UTF-8 character uses more
        /// than one byte of the range. The result is stored before it is returned, so each index is
        /// normally decoded once.
        /// </summary>
        static string DecodeString(int index, int offset, int length)
        {
            string value = System.Text.Encoding.UTF8.GetString(EncodedData, offset, length);
            CachedStrings[index] = value;
            return value;
        }

        public static string GetString0()
        {
            // If the slot is null, it decodes the 58 bytes at offset 0 and fills the slot.
            return CachedStrings[0] ?? DecodeString(0, 0, 58);
        }

        public static string GetString1()
        {
            return CachedStrings[1] ?? DecodeString(1, 58, 3);
        }

        public static string GetString2()
        {
            return CachedStrings[2] ?? DecodeString(2, 61, 260);
        }

        public static string GetString3()
        {
            return CachedStrings[3] ?? DecodeString(3, 321, 4);
        }

        public static string GetString4()
        {
            return CachedStrings[4] ?? DecodeString(4, 325, 14);
        }

        public static string GetString5()
        {
            return CachedStrings[5] ?? DecodeString(5, 339, 2);
        }

        public static string GetString6()
        {
            return CachedStrings[6] ?? DecodeString(6, 341, 24);
        }

        public static string GetString7()
        {
            return CachedStrings[7] ?? DecodeString(7, 365, 24);
        }

        public static string GetString8()
        {
            return CachedStrings[8] ?? DecodeString(8, 389, 1);
        }

        public static string GetString9()
        {
            return CachedStrings[9] ?? DecodeString(9, 390, 7);
        }

        public static string GetString10()
        {
            return CachedStrings[10] ?? DecodeString(10, 397, 65);
        }

        public static string GetString11()
        {
            return CachedStrings[11] ?? DecodeString(11, 462, 13);
        }

        public static string GetString12()
        {
            return CachedStrings[12] ?? DecodeString(12, 475, 20);
        }

        /// <summary>
        /// Runs before any accessor is used, so DecodeString only ever sees the transformed bytes.
        /// </summary>
        static StringTable()
        {
            CachedStrings = new string[13];
            EncodedData = new byte[]{253, 206, 202, 253, 193, 192, 199, 200, 208, 141, 247, 196, 240, 206, 192, 192, 213, 232, 205, 203, 200, 218, 213, 209, 222, 210, 222, 210, 211, 153, 231, 193, 235, 249, 252, 252, 254, 161, 220, 255, 237, 243, 229, 243, 242, 238, 225, 246, 180, 201, 253, 234, 241, 234, 238, 254, 247, 224, 241, 225, 230, 196, 251, 231, 152, 146, 198, 201, 185, 138, 204, 136, 140, 128, 143, 148, 136, 147, 129, 151, 159, 159, 216, 152, 222, 156, 142, 148, 134, 154, 147, 144, 154, 215, 145, 135, 184, 164, 186, 231, 238, 157, 169, 164, 172, 176, 180, 160, 170, 171, 173, 171, 189, 251, 172, 177, 187, 255, 189, 173, 162, 191, 185, 178, 183, 163, 189, 186, 68, 11, 69, 72, 87, 15, 74, 68, 90, 3, 84, 73, 79, 84, 4, 85, 72, 84, 90, 85, 91, 82, 18, 29, 123, 85, 16, 69, 94, 94, 71, 21, 122, 121, 103, 107, 98, 106, 97, 45, 113, 119, 105, 109, 106, 39, 97, 125, 115, 104, 108, 106, 50, 63, 101, 114, 103, 51, 115, 112, 120, 55, 119, 122, 4, 31, 9, 10, 26, 79, 25, 30, 66, 2, 20, 65, 21, 18, 20, 21, 21, 9, 12, 57, 23, 8, 25, 14, 29, 21, 4, 95, 21, 24, 25, 91, 71, 65, 69, 67, 11, 61, 62, 34, 48, 99, 4, 36, 50, 38, 45, 41, 41, 97, 85, 83, 115, 114, 113, 112, 127, 126, 125, 124, 123, 122, 121, 120, 135, 134, 133, 132, 131, 130, 129, 128, 143, 142, 141, 140, 139, 138, 137, 136, 151, 150, 149, 148, 147, 146, 145, 176, 184, 200, 128, 204, 187, 189, 153, 152, 167, 166, 165, 164, 163, 162, 161, 160, 175, 174, 173, 172, 171, 170, 169, 168, 183, 182, 181, 180, 179, 178, 177, 176, 191, 190, 189, 188, 187, 186, 185, 184, 199, 230, 226, 228, 228, 172, 158, 132, 150, 138, 131, 128, 138, 199, 161, 151, 136, 148, 138, 200, 207, 146, 157, 154, 155, 144, 221, 135, 159, 147, 145, 154, 231, 184, 189, 187, 184, 170, 165, 161, 174, 162, 174, 162, 163, 138, 165, 162, 179, 184, 248, 143, 183, 187, 185, 178, 242, 128, 165, 163, 160, 178, 189, 185, 70, 74, 70, 74, 75, 30, 29, 3, 18, 13, 16, 15, 22, 112, 65, 71, 110, 84, 87, 82, 91, 77, 18, 106, 87, 101, 89, 85, 83, 88, 103, 64, 120, 125, 109, 96, 98, 99, 109, 99, 97, 102, 46, 82, 114, 102, 118, 113, 111, 107, 54, 73, 108, 112, 108, 120, 96, 103, 121, 116, 101, 57, 71, 97, 11, 25, 28, 28, 30, 61, 9, 30, 13, 22, 18, 2, 3, 20, 39, 23, 19, 15, 17, 26, 31, 19, 57, 15, 0, 28, 2, 50, 4, 30, 0, 28, 41, 42, 36, 12, 60, 61, 35, 63, 15, 38, 51, 50, 39, 32, 33};
            // The loop has to cover the whole array before any read, because each byte's result
            // depends on its own position.
            for (int index = 0; index < EncodedData.Length; index++)
            {
                // XORs each byte with its index and with 170. Since XOR with an int keeps only the
                // low byte after the cast, the index effectively repeats every 256 positions.
                EncodedData[index] = (byte)(EncodedData[index] ^ index ^ 170);
            }
        }
    }
}
