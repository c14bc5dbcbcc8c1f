using System.IO;

namespace PharMS.oi
{
    /// <summary>
    /// Pictures kept as bytes in the databases (scanned order pages, drug images).
    /// </summary>
    class C_image
    {
        /// <summary>
        /// The bytes as a stream for Image.FromStream.
        /// </summary>
        public static Stream stream(byte[] data)
        {
            return new MemoryStream(data);
        }
    }
}
