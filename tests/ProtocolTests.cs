using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using Xunit;
using Status = WindowsFormsApplication1.FOC_UART_Protocol.Status;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>The frames, replies and conversions that every job rests on.</summary>
    public class ProtocolTests
    {
        [Fact]
        public void ARequestIsNineBytesWithABigEndianPayloadAndAChecksum()
        {
            using (var peer = new Peer())
            {
                peer.Reply = request => Peer.Answer(request, 0);
                FOC_UART_Protocol protocol = peer.Protocol();

                Assert.Equal(Status.success, protocol.speedKpWrite(1.5));
                Assert.Equal(Status.success, protocol.speedKpWrite(-1.5));
                Assert.Equal(Status.success, protocol.setBuffer(true, 0x0123, false, true));
                protocol.mSerialPort.Close();

                // 1.5 in 16.16 is 0x00018000; the checksum is the low byte of the sum of the first
                // eight bytes, 0x89+6+13+1+0x80 = 0x11D, so 0x1D.
                Assert.Equal(new byte[] { 0x89, 6, 13, 0, 0x00, 0x01, 0x80, 0x00, 0x1D }, peer.Requests[0]);
                // 16.16 of a negative value is its two's complement.
                Assert.Equal(new byte[] { 0xFF, 0xFE, 0x80, 0x00 }, peer.Requests[1].Skip(4).Take(4));
                // The flags true, false, true give 0x05 in the third byte, 0x0123 is the payload,
                // and the checksum is 0x89+4+5+1+0x23 = 0xB6.
                Assert.Equal(new byte[] { 0x89, 4, 0x05, 0, 0, 0, 0x01, 0x23, 0xB6 }, peer.Requests[2]);
            }
        }

        [Fact]
        public void ABadReplyGivesItsStatusAndNoReplyCountsAnError()
        {
            using (var peer = new Peer())
            {
                FOC_UART_Protocol protocol = peer.Protocol();
                int major = 0, minor = 0, build = 0;

                // Frame writes a correct checksum, so only the start byte 0xEF is wrong here.
                peer.Reply = request => Peer.Frame(0xEF, 0x80, 0x010203);
                Assert.Equal(Status.uart_read_error_start_byte, protocol.getVersion(ref major, ref minor, ref build));
                // Answer echoes the request code with bit 7 set; bumping the last byte breaks only
                // the checksum.
                peer.Reply = request => { byte[] reply = Peer.Answer(request, 7); reply[8]++; return reply; };
                Assert.Equal(Status.uart_read_error_checksum, protocol.getVersion(ref major, ref minor, ref build));
                // A well-formed frame whose code is not the one Answer would give for this
                // request.
                peer.Reply = request => Peer.Frame(0xEE, 0x85, 0x010203);
                Assert.Equal(Status.uart_read_invalid_response_code, protocol.getVersion(ref major, ref minor, ref build));
                // None of the three malformed replies adds to Uart_Error_Counts.
                Assert.Equal(0, protocol.Uart_Error_Counts);

                peer.Reply = request => null;
                // With no answer, reads time out after the 100 ms that Peer.Protocol sets; only
                // this case counts an error.
                Assert.Equal(Status.uart_read_retries_exceeded, protocol.getVersion(ref major, ref minor, ref build));
                Assert.Equal(1, protocol.Uart_Error_Counts);

                protocol.mSerialPort.Close();
                // Once the port is closed the call fails before writing, and no failing call has
                // set the version numbers.
                Assert.Equal(Status.uart_write_serial_port_closed, protocol.getVersion(ref major, ref minor, ref build));
                Assert.Equal(0, major + minor + build);
            }
        }

        [Fact]
        public void ReadsDecodeTheirWords()
        {
            using (var peer = new Peer())
            {
                // Each request dequeues one word in order, so every call below must send exactly
                // one request.
                var words = new Queue<uint>(new uint[] { 0xFFFF0000, 1, 5, 0x5, 0 });
                peer.Reply = request => Peer.Answer(request, words.Dequeue());
                FOC_UART_Protocol protocol = peer.Protocol();

                float value = 0;
                Assert.Equal(Status.success, protocol.parameterRead(FOC_UART_Protocol.ParameterCode.speed_Kp, ref value));
                // 0xFFFF0000 as signed 16.16 is -65536 / 65536 = -1.0.
                Assert.Equal(-1.0f, value);

                int kHz = 0;
                Assert.Equal(Status.success, protocol.pwmPeriodRead(ref kHz));
                Assert.Equal(4, kHz);
                // The word 5 gives uart_write_general_exception, and kHz is set to 0 rather than
                // left at 4.
                Assert.Equal(Status.uart_write_general_exception, protocol.pwmPeriodRead(ref kHz));
                Assert.Equal(0, kHz);

                List<string> strings = null;
                // Word 0x5 yields two state strings; the next call, with word 0, yields only the
                // not-enabled one.
                Assert.Equal(Status.success, protocol.statusRead(ref strings));
                Assert.Equal(new[] { "Motor Enabled", "Closed Loop" }, strings);
                Assert.Equal(Status.success, protocol.statusRead(ref strings));
                Assert.Equal(new[] { "Motor Not Enable" }, strings);
                protocol.mSerialPort.Close();
            }
        }

        [Fact]
        public void CallsNoWindowUsesWorkAgainstTheBoard()
        {
            using (var board = new Board())
            {
                var port = new SerialPort(board.Port, 115200) { ReadTimeout = 500 };
                port.Open();
                var protocol = new FOC_UART_Protocol(ref port);

                Assert.Equal(Status.success, protocol.setAddress(0x20000000));
                Assert.Equal(Status.success, protocol.setBuffer(true, 100, true, false));
                Assert.Equal(Status.success, protocol.writeWord(0xCAFE0001));
                Assert.Equal(Status.success, protocol.writeWord(0xCAFE0002));
                Assert.Equal(Status.success, protocol.setBuffer(true, 100, false, false));
                uint first = 0, second = 0, again = 0, devid = 0;
                // After the second setBuffer, the two reads return the two words in the order
                // written.
                protocol.readWord(ref first);
                protocol.readWord(ref second);
                // After setBuffer with a false first flag and 101, both reads give the second word
                // again.
                protocol.setBuffer(false, 101, false, false);
                protocol.readWord(ref again);
                protocol.readWord(ref again);
                Assert.Equal(new uint[] { 0xCAFE0001, 0xCAFE0002, 0xCAFE0002 }, new[] { first, second, again });
                Assert.Equal(Status.success, protocol.cafeRegisterRead(FOC_UART_Protocol.CafeRegAddress.DEVID, ref devid));
                Assert.Equal(0x52u, devid);

                double dt = 0, kp = 0;
                float scaled = 0;
                int closeLoopSpeed = 0, zeroCrossPoint = 0;
                protocol.dtWrite(0.5);
                protocol.dtRead(ref dt);
                protocol.currentKpWrite(2.25);
                protocol.currentKpRead(ref kp);
                protocol.floatWrite1024(FOC_UART_Protocol.ParameterCode.debug_array, 3);
                protocol.floatRead1024(FOC_UART_Protocol.ParameterCode.debug_array, ref scaled);
                protocol.speedCloseLoopCommandWrite(100);
                protocol.speedCloseLoopCommandRead(ref closeLoopSpeed);
                protocol.uintWrite(FOC_UART_Protocol.ParameterCode.zero_cross_sampling_point, 17);
                protocol.ZeroCrossSamplinfPointRead(ref zeroCrossPoint);
                port.Close();

                // Each read returns the value written just before it; the float values compare
                // exactly.
                Assert.Equal(new[] { 0.5, 2.25, 3, 100, 17 }, new[] { dt, kp, scaled, closeLoopSpeed, zeroCrossPoint });
                Assert.Equal(FOC_UART_Protocol.CommAngleAdvanceType.degrees_7p5, FOC_UART_Protocol.intToAngleAdvanceType(3));
                Assert.Contains("cafe_register_read - 0x00000008", board.Log);
            }
        }
    }
}
