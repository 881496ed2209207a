/*
 * Resizes System.Drawing bitmaps and writes them out as JPEG files. Static helpers either keep the
 * aspect ratio, scaling to a target width, height or longer side, or stretch the image to an exact
 * size. The aspect-preserving methods work out the missing dimension and pass it to ResizeBitmap,
 * which draws the source onto a new bitmap and returns null on any failure. Saving methods create
 * the target folder if needed and delete any existing file before saving. SaveAsJpeg needs an
 * instance, and an instance can only be created after license validation.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Ixmefen.Common
{
    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    public partial class ImgCmpsFactory
    {
        /// <summary>
        /// LicenseManager.Validate throws a LicenseException when the provider named on the class
        /// grants no valid license, so InitializeInstance never runs for an unlicensed caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ImgCmpsFactory()
        {
            LicenseManager.Validate(typeof(ImgCmpsFactory));
            InitializeInstance(this);
        }

        /// <summary>
        /// Keeps the given width and derives the height from the aspect ratio, truncating toward
        /// zero. For example, an 800x600 image at width 200 gives 600 * 0.25 = 150, so 200x150.
        /// Returns null if resizing fails, including when the height truncates to 0 and the new
        /// bitmap cannot be created.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap cmpsImgByWidth(Bitmap oldImg, int width)
        {
            int _height;

            _height = (int)(oldImg.Height * ((double)width / (double)oldImg.Width));

            Bitmap img = null;

            try
            {
                img = (Bitmap)Ixmefen.Common.ImgCmpsFactory.ResizeBitmap(oldImg, width, _height);
                return img;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Mirror of cmpsImgByWidth with the height fixed: an 800x600 image at height 300 gives a
        /// width of 800 * 0.5 = 400.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap cmpsImgByHeight(Bitmap oldImg, int height)
        {
            int _width;

            _width = (int)(oldImg.Width * ((double)height / (double)oldImg.Height));

            Bitmap img = null;

            try
            {
                img = ResizeBitmap(oldImg, _width, height);
                return img;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The width argument actually sets the longer side. Portrait or square images (Width &lt;=
        /// Height) take it as their height and get a scaled width, so 600x900 at 150 becomes
        /// 100x150. Landscape images keep it as their width, so 900x600 at 150 becomes 150x100.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap cmpsImgByWidth2(Bitmap oldImg, int width)
        {
            int _height = 0;

            if (oldImg.Width <= oldImg.Height)
            {
                _height = width;
                width = (int)(oldImg.Width * ((double)_height / (double)oldImg.Height));
            }
            else
            {
                _height = (int)(oldImg.Height * ((double)width / (double)oldImg.Width));
            }

            Bitmap img = null;

            try
            {
                img = (Bitmap)Ixmefen.Common.ImgCmpsFactory.
                    ResizeBitmap(oldImg, width, _height);
                return img;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Fits the image into a 150-pixel box by its longer side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap cmpsImg(Bitmap oldImg)
        {
            Bitmap retImg = (Bitmap)Ixmefen.Common.ImgCmpsFactory.cmpsImgByWidth2(oldImg, 150);
            return retImg;
        }

        /// <summary>
        /// Clears a new width x height bitmap to transparent, then draws the whole source stretched
        /// onto it with high-quality interpolation. The caller owns the returned bitmap. On an
        /// exception the partly built bitmap is disposed and null is returned, and the Graphics
        /// object is released in every case.
        /// </summary>
        private static Bitmap ResizeBitmap(Bitmap fromImg, int width, int height)
        {
            if (fromImg == null)
            {
                return null;
            }

            Bitmap toImg = null;

            Graphics g = null;

            try
            {
                toImg = new Bitmap(width, height);

                g = Graphics.FromImage(toImg);

                g.InterpolationMode = InterpolationMode.High;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.Clear(Color.Transparent);

                g.DrawImage(fromImg, new Rectangle(0, 0, width, height),
                            new Rectangle(0, 0, fromImg.Width, fromImg.Height),
                            GraphicsUnit.Pixel);

                return toImg;
            }
            catch (Exception)
            {
                if (toImg != null)
                {
                    toImg.Dispose();
                }
                return null;
            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
            }
        }

        /// <summary>
        /// Stretches the image to exactly width x height and does not keep the aspect ratio. Unlike
        /// ResizeBitmap it has no catch, so a zero size or a drawing failure throws to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap MakeThumbnail
        (
            System.Drawing.Image fromImg, int width, int height
        )
        {
            Bitmap ToImg = null;

            int fm_width;
            int fm_height;

            Graphics g;

            fm_width = fromImg.Width;
            fm_height = fromImg.Height;

            ToImg = new Bitmap(width, height);

            g = Graphics.FromImage(ToImg);

            try
            {
                g.Clear(Color.Transparent);
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.High;

                g.DrawImage(fromImg, new Rectangle(0, 0, width, height),
                            new Rectangle(0, 0, fm_width, fm_height),
                            GraphicsUnit.Pixel);
            }
            finally
            {
                g.Dispose();
            }

            return ToImg;
        }

        /// <summary>
        /// Saves a copy whose longer side is scaled to width, always in JPEG format whatever the
        /// file extension. Folder and file errors propagate as exceptions, so true comes back only
        /// when every step has succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SaveThumbnail(System.Drawing.Bitmap oldImg,
            string savePath, int width)
        {
            Bitmap newImg;
            bool returnBool = false;

            newImg = cmpsImgByWidth2(oldImg, width);

            System.IO.FileInfo fileInfo = new System.IO.FileInfo(savePath);

            if (!System.IO.
                Directory.Exists(fileInfo.DirectoryName))
            {
                System.IO.
                    Directory.CreateDirectory(fileInfo.DirectoryName);
            }

            // Resetting the attributes lets File.Delete remove a read-only file, which it would
            // otherwise refuse to delete.
            if (System.IO.File.Exists(savePath))
            {
                System.IO.File.SetAttributes(savePath,
                    FileAttributes.Normal);

                System.IO.File.Delete(savePath);
            }

            newImg.Save(savePath, ImageFormat.Jpeg);

            newImg.Dispose();

            returnBool = true;

            return returnBool;
        }

        /// <summary>
        /// Decodes the stream, stretches the image to exactly totalWidth x totalHeight and saves it
        /// as JPEG, replacing any existing file. Exceptions propagate after the finally block
        /// disposes the decoded image.
        /// </summary>
        private static bool ImgThumbnailArea(Stream oldImgStream,
                                             string oldImgPath,
                                             string savePath,
                                             int totalWidth,
                                             int totalHeight)
        {
            Image oldImg = null;
            bool retBool = false;

            try
            {
                oldImg = Image.FromStream(oldImgStream);
                Bitmap newImg =
                    (Bitmap)Ixmefen.Common.ImgCmpsFactory.MakeThumbnail(oldImg,
                                                     totalWidth,
                                                     totalHeight);

                if (System.IO.File.Exists(savePath))
                {
                    System.IO.File.SetAttributes(savePath,
                                          FileAttributes.Normal);

                    System.IO.File.Delete(savePath);
                }

                newImg.Save(savePath, ImageFormat.Jpeg);

                newImg.Dispose();

                oldImg.Dispose();

                retBool = true;
            }
            finally
            {
                if (oldImg != null)
                {
                    oldImg.Dispose();
                }
            }

            return retBool;
        }

        /// <summary>
        /// Re-encodes the image at filePath as JPEG to filePath_ystp with encoder quality 10 on the
        /// 0 to 100 scale. Any failure is rethrown as a plain Exception carrying only the original
        /// message. The bitmap and encoder parameters are disposed either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveAsJpeg(string filePath, string filePath_ystp)
        {
            Bitmap oldImg = null;
            System.Drawing.Imaging.EncoderParameter myEnoderParameter = null;
            System.Drawing.Imaging.EncoderParameters myEncoderParameter = null;
            try
            {
                oldImg = new Bitmap(filePath);
                System.Drawing.Imaging.ImageCodecInfo ice = GetCodecInfo("image/jpeg");
                System.Drawing.Imaging.Encoder qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
                myEncoderParameter = new EncoderParameters(1);
                // The Quality encoder takes a long value, so the literal is written 10L.
                myEnoderParameter = new EncoderParameter(qualityEncoder, 10L);
                myEncoderParameter.Param[0] = myEnoderParameter;
                oldImg.Save(filePath_ystp, ice, myEncoderParameter);
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (oldImg != null)
                {
                    oldImg.Dispose();
                }
                if (myEnoderParameter != null)
                {
                    myEnoderParameter.Dispose();
                }
                if (myEncoderParameter != null)
                {
                    myEncoderParameter.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the first installed encoder whose MIME type matches exactly, with case counting,
        /// or null if no encoder matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ImageCodecInfo GetCodecInfo(string vMimeType)
        {
            ImageCodecInfo[] newImageCodecers = ImageCodecInfo.GetImageEncoders();
            foreach (ImageCodecInfo iok in newImageCodecers)
            {
                if (iok.MimeType == vMimeType)
                {
                    return iok;
                }
            }
            return null;
        }
    }
}
