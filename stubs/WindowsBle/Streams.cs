// Stand-in for Windows.Storage.Streams (Windows Runtime): IBuffer, here a plain byte array.
namespace Windows.Storage.Streams
{
    /// <summary>
    /// The program only passes buffers between CryptographicBuffer and the GATT calls.
    /// </summary>
    public interface IBuffer
    {
    }

    internal class ByteBuffer : IBuffer
    {
        internal readonly byte[] Bytes;

        internal ByteBuffer(byte[] bytes)
        {
            Bytes = bytes;
        }
    }
}
