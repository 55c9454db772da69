// Stand-in for Windows.Security.Cryptography (Windows Runtime): CryptographicBuffer conversions
// between byte arrays, strings and IBuffer.
using System.Text;
using Windows.Storage.Streams;

namespace Windows.Security.Cryptography
{
    public enum BinaryStringEncoding
    {
        Utf8 = 0,
    }

    public static class CryptographicBuffer
    {
        public static IBuffer CreateFromByteArray(byte[] value)
        {
            return new ByteBuffer((byte[])value.Clone());
        }

        public static void CopyToByteArray(IBuffer buffer, out byte[] value)
        {
            value = (byte[])((ByteBuffer)buffer).Bytes.Clone();
        }

        public static IBuffer ConvertStringToBinary(string value, BinaryStringEncoding encoding)
        {
            // The encoding argument is ignored and the text is always UTF-8, unlike Windows, which
            // also encodes UTF-16.
            return new ByteBuffer(Encoding.UTF8.GetBytes(value));
        }
    }
}
