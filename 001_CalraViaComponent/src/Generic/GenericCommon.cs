using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CalraVia.Generic
{
    /// <summary>
    /// Small conversions shared by the report screens.
    /// </summary>
    public static class GenericCommon
    {
        /// <summary>
        /// The image encoded as PNG bytes (for picture columns of a grid); null for no image.
        /// </summary>
        public static byte[] ImageToBytes(Image image)
        {
            if (image == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
