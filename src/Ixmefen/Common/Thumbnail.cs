/*
 * Resizes image files in two independent ways. An instance first loads a file with SetImage, which
 * fills the shared bmap and FilePath fields. GetImage then returns a scaled copy, while
 * SaveThumbnailImage and SaveImage overwrite that same file and dispose bmap, so SetImage must run
 * again before further use. The static helpers read one file and write another: MakeThumbnailImage
 * shrinks with the aspect ratio kept via GetNewSize, and MakeSquareImage center-crops to a square.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Ixmefen.Common
{
    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    public partial class Thumbnail
    {
        public Thumbnail()
        {
            // Validate throws a LicenseException when no valid license is granted, so construction
            // stops before any setup.
            LicenseManager.Validate(typeof(Thumbnail));
            InitializeInstance(this);
        }

        /// <summary>
        /// Loaded source image, shared by GetImage and SaveImage; it is null until SetImage
        /// succeeds.
        /// </summary>
        private Image bmap;
        private string FilePath;

        public bool SetImage(string FileName)
        {
            bool RtnCode=true;
            //get the path to the image
            FilePath = FileOperate.GetServerPath(FileName);

            // Any load failure is swallowed and reported only as false, leaving bmap at its
            // previous value.
            try
            {
                bmap=Image.FromFile(FilePath);
            }
            catch
            {
                RtnCode = false;
            }
            return RtnCode;
        }


        /// <summary>
        /// Abort delegate required by GetThumbnailImage; returning false means the thumbnail is
        /// never cancelled.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// Produces exactly Width by Height, so the aspect ratio is not preserved.
        /// </summary>
        public Image GetImage(int Width, int Height)
        {
            Image.GetThumbnailImageAbort ta = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            return bmap.GetThumbnailImage(Width, Height, ta, IntPtr.Zero);
        }

        public void SaveThumbnailImage(int Width, int Height)
        {
            //check the file extension
            string extension;
            // Only .gif and .png keep their format; every other extension, .bmp included, is
            // re-encoded as JPEG.
            extension = Path.GetExtension(FilePath).ToLower();

            if (extension==".gif")
            {
                SaveImage(Width, Height, ImageFormat.Gif);
            }
            else if (extension==".png")
            {
                SaveImage(Width, Height, ImageFormat.Png);
            }
            else
            {
                SaveImage(Width, Height, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Overwrites the loaded file in place with an image stretched to exactly Width by Height.
        /// </summary>
        public void SaveImage(int Width, int Height, ImageFormat imgformat)
        {
            //we don't want to make an image bigger since it will look bad
            if (bmap.Width <= Width && bmap.Height <= Height)
                return;

            Image thisimg=null;
            Image.GetThumbnailImageAbort ta = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            thisimg=bmap.GetThumbnailImage(Width, Height, ta, IntPtr.Zero);
            // Image.FromFile keeps the source file locked until disposal, so bmap must be released
            // before saving over FilePath.
            bmap.Dispose();
            thisimg.Save(FilePath, imgformat);
            thisimg.Dispose();
        }

        private static void SaveScaledGif(Image img, string filepath, ImageCodecInfo codecinfo)
        {
            // Saves at quality 100 with whichever codec the caller passes, not only GIF.
            EncoderParameters parameters = new EncoderParameters(1);

            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L); 
            img.Save(filepath, codecinfo, parameters);
            parameters.Dispose();
        }

        private static ImageCodecInfo GetCodecInfo(string mime)
        {
            ImageCodecInfo[] encoders;
            ImageCodecInfo encoder, Codecinfo;
            encoders = ImageCodecInfo.GetImageEncoders();

            Codecinfo = null;
            // Returns the first encoder whose MIME type matches exactly, or null when none does.
            for (int j = 0; j < encoders.Length; ++j)
            {
                encoder = encoders[j];
                if (encoder.MimeType == mime)
                {
                    Codecinfo = encoder;
                    break;
                }
            }
            return Codecinfo;
        }

        /// <summary>
        /// Fits the image inside the box without enlarging it. For 800x600 into 200x200, maxratio
        /// is 1 and 800/600 exceeds it, so mod is 800/200 = 4, giving 200x150. A maxHeight of zero
        /// throws DivideByZeroException.
        /// </summary>
        private static Size GetNewSize(int originalWidth, int originalHeight, int maxWidth, int maxHeight)
        {
            decimal maxW, maxH, maxratio, origW, origH, mod;
            int newWidth, newHeight;
            Size newSize;
            maxW=Convert.ToDecimal(maxWidth);
            maxH=Convert.ToDecimal(maxHeight);
            maxratio=maxW/maxH;
            origW=Convert.ToDecimal(originalWidth);
            origH=Convert.ToDecimal(originalHeight);

            //an image that already fits keeps its size
            if (origW <= maxW && origH <= maxH)
            {
                newWidth=originalWidth;
                newHeight=originalHeight;
            }
            else
            {
                //scale by the side that limits the image
                if (origW/origH > maxratio)
                {
                    mod=origW/maxW;
                }
                else
                {
                    mod=origH/maxH;
                }
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to
                // even. For 1000x333 into 200x200, mod is 5 and the height of 66.6 becomes 67.
                newWidth=Convert.ToInt32(origW/mod);
                newHeight=Convert.ToInt32(origH/mod);
            }

            newSize=new Size(newWidth, newHeight);
            return newSize;
        }

        #region use (System.Drawing.imaging) for get format
        public static ImageFormat GetFormat(string name)
        {
            string chunk;
            ImageFormat format=null;
            chunk = name;

            // With no dot, LastIndexOf gives -1, so the whole name is tested and falls to the JPEG
            // default.
            chunk = chunk.Substring(chunk.LastIndexOf(".") + 1);

            switch (chunk.ToLower())
            {
                case "gif":
                    format = ImageFormat.Gif;
                    break;

                case "jpg":
                    format = ImageFormat.Jpeg;
                    break;

                case "jpeg":
                    format = ImageFormat.Jpeg;
                    break;

                case "bmp":
                    format = ImageFormat.Bmp;
                    break;

                case "png":
                    format = ImageFormat.Png;
                    break;

                default:
                    format = ImageFormat.Jpeg;
                    break;
            }
            return format;
        }
        #endregion


        /// <summary>
        /// Crops the centered square from the longer side and scales it to newSize. For a 300x200
        /// source, the source rectangle starts at x = (300-200)/2 = 50 and is 200x200.
        /// </summary>
        public static void MakeSquareImage(string fileName, string newFileName, int newSize)
        {
            Image img;
            int imgheight;
            int imgwidth;
            Bitmap bitm;

            img = Image.FromFile(fileName);
            imgwidth = img.Width;
            imgheight = img.Height;

            bitm = new Bitmap(newSize, newSize);

            try
            {
                Graphics graph = Graphics.FromImage(bitm);
                graph.InterpolationMode = InterpolationMode.High;
                graph.SmoothingMode = SmoothingMode.HighQuality;
                // Any area the drawing leaves uncovered stays transparent.
                graph.Clear(Color.Transparent);

                if (imgwidth >= imgheight)
                {
                    graph.DrawImage(
                        img,
                        new Rectangle(0, 0, newSize, newSize),
                        new Rectangle((imgwidth - imgheight) / 2, 0, imgheight, imgheight),
                        GraphicsUnit.Pixel);
                }
                else
                {
                    graph.DrawImage(
                        img,
                        new Rectangle(0, 0, newSize, newSize),
                        new Rectangle(0, (imgheight - imgwidth) / 2, imgwidth, imgwidth),
                        GraphicsUnit.Pixel);
                }
                // The codec is looked up by a MIME string built from a string-table prefix and the
                // lowercased format name, such as "jpeg". The format comes from the source file's
                // extension.
                SaveScaledGif(bitm, newFileName, GetCodecInfo(Resources2.StringTable.A4mxlFpkj(56480) + GetFormat(fileName).ToString().ToLower()));
            }
            finally
            {
                img.Dispose();
                bitm.Dispose();
            }
        }


        public static void MakeThumbnailImage(string fileName, string newFileName, int maxWidth, int maxHeight)
        {
            Image srcImage;
            Size newSize;

            srcImage = Image.FromFile(fileName);
            newSize = GetNewSize(srcImage.Width, srcImage.Height, maxWidth, maxHeight);
            // The Bitmap constructor scales the source to newSize.
            Image dstImage = new Bitmap(srcImage, newSize);

            try
            {
                // The output format follows the source file's extension, not newFileName's.
                dstImage.Save(newFileName, GetFormat(fileName));
            }
            finally
            {
                dstImage.Dispose();
                srcImage.Dispose();
            }
        }
    }
}
