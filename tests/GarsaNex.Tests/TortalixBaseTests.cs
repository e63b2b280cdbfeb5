/*
 * Checks that TortalixBase decodes a frame that arrives split over two reads, and drops a frame
 * with a bad checksum. Captured overrides tortalixSend to keep each encoded frame, so the test
 * gets real frames without a link. A TortalixBase with a TCP decoder then gets the two frames
 * joined and cut at an arbitrary point.
 */
using System.Collections.Generic;
using System.Linq;
using GarsaNex.TortaLix;
using Xunit;

namespace GarsaNex.Tests
{
    public class TortalixBaseTests
    {
        class Captured : TortalixBase
        {
            public readonly List<byte[]> Frames = new List<byte[]>();

            public override void tortalixSend(byte[] data, int length, bool safe)
            {
                Frames.Add(data.Take(length).ToArray());
            }
        }

        [Fact]
        public void FrameSplitAcrossReadsIsDecodedAndBadChecksumIsDropped()
        {
            Captured sender = new Captured();
            sender.tortalix_encode_parameter_set("ATT__ROLL__KP", 2.5f);
            sender.tortalix_encode_parameter_set("RC__DEADBAND", 0.1f);
            byte[] first = sender.Frames[0];
            byte[] second = sender.Frames[1];
            // Flipping every bit of the last byte spoils the first frame's checksum, so only the
            // second parameter should be stored.
            first[first.Length - 1] ^= 0xff;

            TortalixBase receiver = new TortalixBase();
            TortalixBase.decode_s decoder = new TortalixBase.decode_s();
            receiver.decode_init(ref decoder, TortalixBase.DECODERTYPE.TCP);
            byte[] stream = first.Concat(second).ToArray();
            // The cut falls 10 bytes into the second frame, so the decoder must carry that partial
            // frame in decoder from one call to the next.
            receiver.decode(ref decoder, stream.Take(first.Length + 10).ToArray(), first.Length + 10);
            receiver.decode(ref decoder, stream.Skip(first.Length + 10).ToArray(), stream.Length - first.Length - 10);

            TortalixBase.param_s param = Assert.Single(receiver.paramList);
            Assert.Equal("RC__DEADBAND", param.name);
            Assert.Equal(0.1f, param.value);
            Assert.Equal("RC", param.label1);
            // RC__DEADBAND has one double underscore, so it fills label1 and text and leaves
            // label2 null.
            Assert.Null(param.label2);
            Assert.Equal("DEADBAND", param.text);
        }
    }
}
