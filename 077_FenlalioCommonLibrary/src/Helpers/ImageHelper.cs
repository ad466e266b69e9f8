using AlneDex.Archive.Client;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Pictures kept in the archive.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// The user's picture from the public archive, cut to the area given by cropData, the
        /// JSON object of the cropping tool ({"x":..,"y":..,"width":..,"height":..}), as PNG.
        /// Without crop data the picture is returned as stored.
        /// </summary>
        public static byte[] RetrieveUserImageCropped(string imageId, string cropData)
        {
            byte[] imageData = new AlneDex.Archive.Client.ClientArchive().RetrievePublicFileData(imageId);
            if (imageData == null || String.IsNullOrWhiteSpace(cropData))
            {
                return imageData;
            }
            JObject crop = JObject.Parse(cropData);
            using (MemoryStream input = new MemoryStream(imageData))
            using (Bitmap source = new Bitmap(input))
            {
                Rectangle area = Rectangle.Intersect(
                    new Rectangle((int)Math.Round((double)crop["x"]), (int)Math.Round((double)crop["y"]),
                        (int)Math.Round((double)crop["width"]), (int)Math.Round((double)crop["height"])),
                    new Rectangle(0, 0, source.Width, source.Height));
                if (area.Width <= 0 || area.Height <= 0)
                {
                    return imageData;
                }
                using (Bitmap cropped = source.Clone(area, source.PixelFormat))
                using (MemoryStream output = new MemoryStream())
                {
                    cropped.Save(output, ImageFormat.Png);
                    return output.ToArray();
                }
            }
        }
    }
}
