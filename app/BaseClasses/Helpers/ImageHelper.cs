/*
 * Converts images to and from byte arrays, scales them to fit a box while keeping the aspect
 * ratio, detects WebP headers and recolours images through GDI+ colour matrices. The methods share
 * no state. InvertColors and MakeGrayscale return a new bitmap, while MakeImageGray draws over the
 * image it receives and returns that same object.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BaseClasses.Helpers
{
    public class ImageHelper
    {
        /// <summary>
        /// The MemoryStream is left open, because an Image created from a stream keeps reading from
        /// it for its whole lifetime.
        /// </summary>
        public static Image ByteArrayToImage(byte[] bytes)
        {
            return Image.FromStream(new MemoryStream(bytes));
        }

        public static byte[] GetThumbnailData(Image sourceImage, int maxWidth, int maxHeight)
        {
            var sourceWidth = sourceImage.Width;
            var sourceHeight = sourceImage.Height;
            var sourceX = 0;
            var sourceY = 0;

            var desWidth = 0;
            var desHeight = 0;
            float ratio = 0;

            float nPercentW = 0;
            float nPercentH = 0;

            // The smaller factor wins. Example: an 800x400 source in a 200x200 box gives 0.25 and
            // 0.5, so 0.25 is used and the result is 200x100. Sources smaller than the box are
            // enlarged: 100x50 gives 2, so 200x100.
            nPercentW = ((float)maxWidth / (float)sourceWidth);
            nPercentH = ((float)maxHeight / (float)sourceHeight);

            if (nPercentH < nPercentW)
            {
                ratio = nPercentH;
                var tempval = Convert.ToInt16((maxWidth - (sourceWidth * ratio)) / 2);
            }
            else
            {
                ratio = nPercentW;
                var tempval = Convert.ToInt16((maxHeight - (sourceHeight * ratio)) / 2);
            }

            // Casting truncates, so a scaled side below one pixel becomes 0 and the Bitmap
            // constructor then throws.
            desWidth = (int)(sourceWidth * ratio);
            desHeight = (int)(sourceHeight * ratio);

            // The bitmap is exactly the scaled size, not padded to the box; the 24-bit format has
            // no alpha, so transparent areas come out as the WhiteSmoke background.
            using (var bitmap = new Bitmap(desWidth, desHeight, PixelFormat.Format24bppRgb))
            {
                bitmap.SetResolution(sourceImage.HorizontalResolution, sourceImage.VerticalResolution);

                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.WhiteSmoke);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.CompositingQuality = CompositingQuality.HighQuality;
                    // The full source rectangle is drawn; sourceX and sourceY stay 0, so nothing
                    // is cropped.
                    g.DrawImage(sourceImage, new Rectangle(0, 0, desWidth, desHeight), new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight), GraphicsUnit.Pixel);

                    using (var memoryStream = new MemoryStream())
                    {
                        bitmap.Save(memoryStream, ImageFormat.Png);
                        return memoryStream.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same fit rule as GetThumbnailData but rounds instead of truncating. Example:
        /// 300x200 in a 100x100 box gives a factor of about 0.333, so the result is 100x67.
        /// </summary>
        public static Image GetThumbNailImage(Image originalImage, int maxWidth, int maxHeight)
        {
            // Compute proper scaling factor.
            var hScaleFactor = (double)maxWidth / (double)originalImage.Width;
            var vScaleFactor = (double)maxHeight / (double)originalImage.Height;
            var imageScaleFactor = hScaleFactor < vScaleFactor ? hScaleFactor : vScaleFactor;
            var targetImageHeight = Convert.ToInt32(originalImage.Height * imageScaleFactor);
            var targetImageWidth = Convert.ToInt32(originalImage.Width * imageScaleFactor);
            return originalImage.GetThumbnailImage(targetImageWidth, targetImageHeight, () => false, IntPtr.Zero);
        }

        public static byte[] ImageToByteArray(Image image)
        {
            // A null image gives an empty array instead of an exception.
            if (image == null)
            {
                return new byte[0];
            }

            using (var ms = new MemoryStream())
            {
                // Always encodes as JPEG, whatever the source format, so transparency is lost and
                // the pixel data is compressed lossily.
                image.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        public static Image InvertColors(Image source)
        {
            if(source == null)
            {
                return null;
            }

            var negativeImg = new Bitmap(source.Width, source.Height);

            var graphics = Graphics.FromImage(negativeImg);
            // Each RGB channel c becomes 1 - c (scaled by -1, then offset by the last row's 1),
            // while alpha is kept; a channel at 0.2 becomes 0.8.
            var colorMatrix = new ColorMatrix(
                new[] {
                    new[] { -1.0f, 0.0f, 0.0f, 0.0f, 0.0f },
                    new[] { 0.0f, -1.0f, 0.0f, 0.0f, 0.0f },
                    new[] { 0.0f, 0.0f, -1.0f, 0.0f, 0.0f },
                    new[] { 0.0f, 0.0f, 0.0f, 1.0f, 0.0f },
                    new[] { 1.0f, 1.0f, 1.0f, 0.0f, 1.0f }
                }
            );
            var attributes = new ImageAttributes();

            attributes.SetColorMatrix(colorMatrix);
            graphics.DrawImage(
                source,
                new Rectangle(0, 0, source.Width, source.Height),
                0, 0, source.Width, source.Height,
                GraphicsUnit.Pixel,
                attributes
            );

            graphics.Dispose();

            return negativeImg;
        }

        //Wykrywa czy obrazek jest w formacie webp
        public static bool IsWebp(byte[] bytes)
        {
            // A WebP file starts with "RIFF", four size bytes, then "WEBP", so indexes 0 to 11
            // need at least 12 bytes; bytes 4 to 7 are not checked, shorter arrays return false
            // and a null array throws.
            if (bytes.Length > 11)
            {
                if ((bytes[0] == Convert.ToByte('R'))
                    && (bytes[1] == Convert.ToByte('I'))
                    && (bytes[2] == Convert.ToByte('F'))
                    && (bytes[3] == Convert.ToByte('F'))
                    && (bytes[8] == Convert.ToByte('W'))
                    && (bytes[9] == Convert.ToByte('E'))
                    && (bytes[10] == Convert.ToByte('B'))
                    && (bytes[11] == Convert.ToByte('P')))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The weights .3, .59 and .11 sum to 1, so white stays white; a pure red pixel becomes
        /// gray at 30% intensity, about 76 of 255.
        /// </summary>
        public static Image MakeGrayscale(System.Drawing.Image original)
        {
            if (original == null)
            {
                return null;
            }
            
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(
               new float[][]
              {
                 new float[] {.3f, .3f, .3f, 0, 0},
                 new float[] {.59f, .59f, .59f, 0, 0},
                 new float[] {.11f, .11f, .11f, 0, 0},
                 new float[] {0, 0, 0, 1, 0},
                 new float[] {0, 0, 0, 0, 1}
              });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();
            return newBitmap;
        }

        /// <summary>
        /// Each output channel is half of R+G+B, so bright colours clip: white sums to 1.5 and is
        /// clamped to full white, while pure red gives half intensity. The drawing targets img
        /// itself, and Graphics.FromImage throws for indexed-pixel images.
        /// </summary>
        public static System.Drawing.Image MakeImageGray(System.Drawing.Image img)
        {

            System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();

            System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(new float[][] { 
      new float[] {.5f, .5f,.5f, 0, 0}, 
      new float[] {.5f, .5f,.5f, 0, 0}, 
      new float[] {.5f, .5f,.5f, 0,0},
      new float[] { 0, 0, 0, 1, 0 }, 
      new float[] { 0, 0, 0, 0, 1 } });

            // ColorAdjustType.Bitmap applies the matrix only when drawing bitmaps.
            attributes.SetColorMatrix(colorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

            using (var graphics = Graphics.FromImage(img))
            {
                graphics.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attributes);
                graphics.Dispose();
            }

            return img;
        }

    }
}
