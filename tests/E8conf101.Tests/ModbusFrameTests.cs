/*
 * Checks Modbus RTU request framing, CRC checking and reply assembly in ClassModBusRTU and
 * ClassModBusRTUger without a serial port. Fed attaches a no-op write handler and a read handler
 * that hands out queued byte pieces, then sends one request so later GetReceivedData calls
 * assemble and check the reply from those pieces. Request tests compare built frames byte for
 * byte, and the ring test lays a frame across the end of the receive buffer.
 */
using System.Collections.Generic;
using System.Linq;
using E8conf101;
using Xunit;

/// <summary>
/// The Modbus RTU frame and CRC rules ClassModBusRTU (main window) and ClassModBusRTUger (relay and
/// indicator windows) rest on. No port: frames are built and handed out in memory, replies are fed
/// through ClassModBusRTUger's read event.
/// </summary>
public class ModbusFrameTests
{
    /// <summary>
    /// A ClassModBusRTUger whose read event hands out the given pieces one per call, each in a new
    /// array starting at 0 (as the main window's ReadData does over BLE), and then nothing.
    /// </summary>
    static ClassModBusRTUger Fed(params byte[][] pieces)
    {
        var port = new ClassModBusRTUger();
        var queue = new Queue<byte[]>(pieces);
        // An empty write handler lets Send run without a port.
        port.Event_ComPortWrite += (b, off, cnt) => { };
        port.Event_ComPortRead += (ref byte[] buffer, int offset, int count, int lenRd) =>
        {
            // Once the queue is empty, reads return 0, so the last GetReceivedData call in the
            // two-piece test sees no new bytes.
            if (queue.Count == 0) return 0;
            // Replaces the caller's buffer through ref rather than copying into it, and ignores
            // offset and count.
            buffer = queue.Dequeue();
            return buffer.Length;
        };
        // The request goes first so the fed replies have a request to answer.
        port.Send(1, 3, 0, 2);
        return port;
    }

    [Fact]
    public void Request_frames_carry_crc16_modbus_low_byte_first()
    {
        // Slave 1, function 3, start 0x0000, count 0x000A, then the CRC with its low byte 0xC5
        // first.
        byte[] expected = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD };

        var modBus = new ClassModBusRTU();
        Assert.True(modBus.PrepareSend(1, 3, 0, 10));
        byte[] d = null;
        modBus.GetSendData(ref d);
        Assert.Equal(expected, d);
    }

    [Fact]
    public void Function16_frame_holds_count_bytes_and_words_big_endian()
    {
        var modBus = new ClassModBusRTU();
        // The expected frame is slave 1, 0x10, address 0x5000, word count 2, byte count 4, then
        // each word high byte first, then the CRC.
        modBus.PrepareSendArr(1, 0x5000, new ushort[] { 0xC1C2, 0x2020 });
        // The array starts at 8 bytes but 13 are expected, so GetSendArrData must swap in a new
        // array through ref.
        byte[] d = new byte[8];
        modBus.GetSendArrData(ref d);
        Assert.Equal(new byte[] { 0x01, 0x10, 0x50, 0x00, 0x00, 0x02, 0x04, 0xC1, 0xC2, 0x20, 0x20, 0x8B, 0xB4 }, d);
    }

    [Fact]
    public void Crc_check_wraps_at_the_end_of_the_receive_ring()
    {
        var modBus = new ClassModBusRTU();
        byte[] ring = new byte[modBus.Rx_Lenght];
        byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD };
        // frame[0..3] fill the last four slots and frame[4..7] land at ring[0..3].
        int start = modBus.Rx_Lenght - 4;
        for (int i = 0; i < frame.Length; i++) ring[(start + i) % modBus.Rx_Lenght] = frame[i];

        Assert.True(modBus.crc16(ref ring, start, 8, false));
        ring[1] ^= 0x01;   // the CRC's first byte, past the wrap
        Assert.False(modBus.crc16(ref ring, start, 8, false));
    }

    [Fact]
    public void Reply_in_two_pieces_is_handed_out_once_when_whole()
    {
        var port = Fed(new byte[] { 0x01, 0x03, 0x04, 0x00 }, new byte[] { 0x01, 0x00, 0x02, 0x2A, 0x32 });
        byte[] buf = new byte[256];

        // The first piece holds 4 of the 9 bytes, so no reply yet and length counts the bytes so
        // far.
        Assert.False(port.GetReceivedData(ref buf, out int length, out bool exception));
        Assert.Equal(4, length);

        Assert.True(port.GetReceivedData(ref buf, out length, out exception));
        Assert.Equal(9, length);
        Assert.False(exception);
        // The reply is copied into the caller's 256-byte array, not handed back as a new one.
        Assert.Equal(256, buf.Length);
        Assert.Equal(new byte[] { 0x01, 0x03, 0x04, 0x00, 0x01, 0x00, 0x02, 0x2A, 0x32 }, buf.Take(9).ToArray());
        Assert.Equal("01 03 04 00 01 00 02 2A 32 ", port.ToHex(false));

        // A reply that has already been handed out is not returned again.
        Assert.False(port.GetReceivedData(ref buf, out length, out exception));
        Assert.Equal(0, length);
    }

    [Fact]
    public void Bad_crc_is_refused()
    {
        // Matches the good reply except for the last CRC byte, 0x33 instead of 0x32.
        byte[] bad = { 0x01, 0x03, 0x04, 0x00, 0x01, 0x00, 0x02, 0x2A, 0x33 };

        var port = Fed(bad);
        byte[] buf = new byte[256];
        // All 9 bytes arrive, so length is 9 even though the frame is refused.
        Assert.False(port.GetReceivedData(ref buf, out int length, out bool exception));
        Assert.Equal(9, length);
        Assert.False(exception);

        Assert.False(new ClassModBusRTU().CheckRxData(bad, out exception));
        Assert.False(exception);
    }

    [Fact]
    public void Exception_reply_is_five_bytes_with_the_flag_set()
    {
        // 0x83 is function 0x03 with the high bit set, which marks a Modbus exception reply, and
        // byte 2 holds its exception code.
        byte[] reply = { 0x01, 0x83, 0x02, 0xC0, 0xF1 };

        var port = Fed(reply);
        byte[] buf = new byte[256];
        Assert.True(port.GetReceivedData(ref buf, out int length, out bool exception));
        Assert.Equal(5, length);
        Assert.True(exception);
        Assert.Equal(0x02, buf[2]);

        Assert.True(new ClassModBusRTU().CheckRxData(reply, out exception));
        Assert.True(exception);
    }
}
