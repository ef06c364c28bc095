using System;

namespace Umbra.Common.Extensions
{
    /// <summary>
    /// Helpers for handing byte text to native code, which reads up to the first zero byte.
    /// </summary>
    public static class ReadOnlySpanExtensions
    {
        /// <summary>
        /// Empty input yields a one-byte span holding only the terminator. Only the last byte is
        /// checked, so earlier zero bytes stay in place.
        /// </summary>
        public static ReadOnlySpan<byte> WithNullTerminator(this ReadOnlySpan<byte> originalSpan)
        {
            // Check if the last character is already a null terminator
            if (originalSpan.Length > 0 && originalSpan[originalSpan.Length - 1] == '\0')
            {
                // If it is, return the original span as is
                return originalSpan;
            }

            // Create a new array of bytes to hold the original text plus a null terminator
            byte[] newTextBytes = new byte[originalSpan.Length + 1];
            originalSpan.CopyTo(newTextBytes);
            // The fresh array is already zeroed; this store only makes the terminator explicit.
            newTextBytes[originalSpan.Length] = 0; // Add the null terminator to the new array

            // Convert the byte array to a ReadOnlySpan<byte>
            return newTextBytes.AsSpan();
        }
    }
}
