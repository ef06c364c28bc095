/*
 * Tests that WithNullTerminator appends one zero byte to unterminated UTF-8 text, including empty
 * input, and hands back the same span when the text already ends in zero.
 */
using System;
using Umbra.Common.Extensions;
using Xunit;

namespace Umbra.Common.Tests
{
    public class ReadOnlySpanExtensionsTests
    {
        [Fact]
        public void WithNullTerminator_EndsTextWithOneZeroByte()
        {
            Assert.Equal(new byte[] { 104, 105, 0 }, "hi"u8.WithNullTerminator().ToArray());
            Assert.Equal(new byte[] { 0 }, ReadOnlySpan<byte>.Empty.WithNullTerminator().ToArray());
            // An embedded zero does not count as a terminator, because only the final byte is
            // checked.
            Assert.Equal(new byte[] { 97, 0, 98, 0 }, "a\0b"u8.WithNullTerminator().ToArray());

            // Already terminated: the same span comes back, not a copy.
            ReadOnlySpan<byte> terminated = "hi\0"u8;
            // Span equality compares the memory location and length, so this passes only if no new
            // buffer was allocated.
            Assert.True(terminated.WithNullTerminator() == terminated);
        }
    }
}
