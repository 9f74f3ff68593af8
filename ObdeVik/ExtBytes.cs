/*
 * Extension helpers that build new byte arrays from existing ones: gzip packing and unpacking
 * through memory streams, slicing, cutting, joining and reversing, and turning bytes into text,
 * hex or Base64. Most return null for a null source. Several return the very same array instead of
 * a copy when there is nothing to change, so callers should not count on getting a fresh array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ObdeVik
{
    public static class ExtBytes
    {
        public static byte[] DeflateGzip(this byte[] input)
        {
            if (input == null)
                return null;
            byte[] b;
            using (MemoryStream mso = new MemoryStream())
            {
                using (GZipStream gs = new GZipStream(mso, CompressionMode.Compress))
                {
                    gs.Write(input, 0, input.Length);
                }
                b = mso.ToArray();
            }
            return b;
        }

        public static byte[] InflateGzip(this byte[] input)
        {
            if (input == null)
                return null;
            byte[] b;
            using (MemoryStream msi = new MemoryStream(input))
            {
                using (GZipStream gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    using (MemoryStream mso = new MemoryStream())
                    {
                        // Decompression reads to the end of the gzip data; input that is not gzip
                        // makes GZipStream throw.
                        gs.CopyTo(mso);
                        b = mso.ToArray();
                    }
                }
            }
            return b;
        }

        public static byte[] SubBytes(this byte[] bSource, int startIdx, int count = 0)
        {
            return SubBytes(bSource, (uint)startIdx, (uint)count);
        }

        public static byte[] SubBytes(this byte[] bSource, uint startIdx, uint count = 0)
        {
            if (bSource == null)
                return null;
            // A count of 0 means up to the end. Example: a 10-byte source with start 3 gives the 7
            // bytes from index 3, and with count 4 it gives bytes 3 to 6. A range that runs past
            // the end makes Array.Copy throw.
            uint newLength = (uint)bSource.Length;
            if (startIdx != 0)
                newLength -= startIdx;
            if (count != 0)
                newLength = count;
            byte[] b = new byte[newLength];
            Array.Copy(bSource, startIdx, b, 0, b.Length);
            return b;
        }

        public static byte[] RemoveBytes(this byte[] bSource, int startIdx, int count)
        {
            if (bSource == null)
                return null;
            // Example: 10 bytes with startIdx 2 and count 3 give 7 bytes, indices 0-1 followed by
            // 5-9.
            byte[] b = new byte[bSource.Length - count];
            Array.Copy(bSource, 0, b, 0, startIdx);
            Array.Copy(bSource, startIdx + count, b, startIdx, bSource.Length - startIdx - count);
            return b;
        }

        /// <summary>
        /// adds another byte array in front of existing bytes
        /// </summary>
        public static byte[] PrependBytes(this byte[] bSource, byte[] bPrepend)
        {
            if (bSource == null)
                return null;
            if (bPrepend == null)
                return bSource;
            byte[] b = new byte[bSource.Length + bPrepend.Length];
            Array.Copy(bPrepend, 0, b, 0, bPrepend.Length);
            Array.Copy(bSource, 0, b, bPrepend.Length, bSource.Length);
            return b;
        }

        /// <summary>
        /// adds another byte array to the end of existing bytes
        /// </summary>
        public static byte[] AppendBytes(this byte[] bSource, byte[] bAppend)
        {
            // A null source returns bAppend itself, which may be null; a null or empty bAppend
            // returns bSource unchanged.
            if (bSource == null)
                return bAppend;
            if (bAppend == null || bAppend.Length == 0)
                return bSource;
            byte[] b = new byte[bSource.Length + bAppend.Length];
            Array.Copy(bSource, 0, b, 0, bSource.Length);
            Array.Copy(bAppend, 0, b, bSource.Length, bAppend.Length);
            return b;
        }

        public static byte[] ReverseBytes(this byte[] bSource)
        {
            if (bSource == null)
                return null;
            if (bSource.Length == 0)
                return bSource;
            byte[] b = new byte[bSource.Length];
            var ctr = 0;
            for (int i = bSource.Length - 1; i >= 0; i--)
            {
                b[ctr] = bSource[i];
                ctr++;
            }
            return b;
        }

        public static string AsString(this byte[] input, Encoding enc)
        {
            if (input == null)
                return string.Empty;
            // With no encoding given, Encoding.Default decodes, and that depends on the platform.
            if (enc == null)
                return Encoding.Default.GetString(input);
            return enc.GetString(input);
        }

        public static string AsString1252(this byte[] input)
        {
            return input.AsString(Encoding.GetEncoding(1252));
        }

        public static string AsHex(this byte[] input, bool removeSplitter = false)
        {
            if (input == null)
                return null;
            // BitConverter joins the bytes as "0A-FF"; removing the dashes gives "0AFF".
            if (removeSplitter)
                return BitConverter.ToString(input).Replace("-", "");
            return BitConverter.ToString(input);
        }

        public static string AsBase64(this byte[] input)
        {
            if (input == null)
                return null;
            if (input.IsNullOrEmpty())
                return string.Empty;
            return Convert.ToBase64String(input);
        }
    }
}
