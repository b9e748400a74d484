/*
 * Loads the image file whose path is passed to the constructor, shows its name, pixel size and a
 * preview, and writes it out as PNG, JPG, BMP or ICO through FreeImage. Every load asks getFormat
 * to pick the decoder from the file extension. Form1_Load fills WIDTH and HEIGHT and starts OW and
 * OH at the same size. The scroll bar rescales OW and OH in tenths of that size. Rotate and flip
 * rewrite the source file in place and keep the fields and labels in step. A format button calls
 * convertImage, which rescales if needed, saves beside the source, may delete the source, and then
 * closes the form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using FreeImageAPI;

namespace Magic_Image_Converter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Full path of the source image, split on backslashes to find its file name and extension.
        /// </summary>
        public string curARG;
        public double WIDTH;
        public double HEIGHT;
        /// <summary>
        /// Output size; changed by the scroll bar, by rotation and by the ICO button, and read by
        /// convertImage.
        /// </summary>
        public double OW;
        public double OH;

        public Form1(string arg)
        {
            curARG = arg;
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // This handle is only used to read the size and is unloaded right after.
            uint dib = FreeImage.Load(getFormat(), curARG, 0);
            WIDTH = FreeImage.GetWidth(dib);
            HEIGHT = FreeImage.GetHeight(dib);


            OH = HEIGHT;
            OW = WIDTH;

            lblWidth.Text += FreeImage.GetWidth(dib);
            lblHeight.Text += FreeImage.GetHeight(dib);
            FreeImage.Unload(dib);
            oh.Text = OH.ToString();
            ow.Text = OW.ToString();

            // For example "C:\pics\cat.png" yields "cat.png".
            String[] pathParts = curARG.Split(new char[] { '\\' });
            lblPath.Text = pathParts[pathParts.Length - 1];

            // The PictureBox reads the file from the path by itself, without going through
            // FreeImage.
            pPreview.ImageLocation = curARG;
            pPreview.Refresh();

        }

        private void convertImage(FREE_IMAGE_FORMAT f, string ext, LoadSaveFlags lsf)
        {
            uint dib = FreeImage.Load(getFormat(), curARG, 0);

            // Width and height are each compared after truncating to int, so the rescale is skipped
            // only when both truncated output sides equal the loaded ones.
            if ((int)OW != (int)WIDTH || (int)OH != (int)HEIGHT)
            {
                // Rescale returns a new bitmap, so the old one is freed and dib is repointed,
                // letting the single Unload after Save free the right one.
                uint scaled = FreeImage.Rescale(dib, (int)OW, (int)OH, FREE_IMAGE_FILTER.FILTER_LANCZOS3);
                FreeImage.Unload(dib);
                dib = scaled;
            }


            // For example "C:\a\b.jpeg" with "jpg" becomes "C:\a\b.jpg", in the same folder.
            String target = Path.ChangeExtension(curARG, ext);

            bool Saved = FreeImage.Save(f, dib, target, (int) lsf);
            FreeImage.Unload(dib);

            // Converting a file to its own format writes the same path, so the path check keeps
            // the freshly written file from being deleted.
            if (chkDelete.Checked && Saved && !String.Equals(target, curARG, StringComparison.OrdinalIgnoreCase))
            {
                File.Delete(curARG);
            }

            // The form closes whether or not the save succeeded.
            this.Close();
        }

        private FREE_IMAGE_FORMAT getFormat()
        {
            String[] pathParts = curARG.Split(new char[] { '\\' });
            String fileName = pathParts[pathParts.Length - 1];
            String[] nameParts = fileName.Split(new char[] { '.' });

            // An unlisted extension such as "tif", or a name with no dot, falls through the switch
            // and is treated as GIF.
            FREE_IMAGE_FORMAT ret = FREE_IMAGE_FORMAT.FIF_GIF;

            // Lowercasing lets "JPG" and "jpg" match the same case.
            switch (nameParts[nameParts.Length - 1].ToLower())
            {
                #region FORMATS
                case "gif":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_GIF;
                    }
                    break;
                case "jpg":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_JPEG;
                    }
                    break;
                case "psd":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_PSD;
                    }
                    break;
                case "bmp":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_BMP;
                    }
                    break;
                case "jpeg":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_JPEG;
                    }
                    break;
                case "dds":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_DDS;
                    }
                    break;
                case "png":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_PNG;
                    }
                    break;
                case "ico":
                    {
                        ret = FREE_IMAGE_FORMAT.FIF_ICO;
                    }
                    break;

                #endregion
            }
            return ret;

        }

        private void btnJPG_Click(object sender, EventArgs e)
        {
            convertImage(FREE_IMAGE_FORMAT.FIF_JPEG, "jpg", LoadSaveFlags.JPEG_QUALITYSUPERB);
        }

        private void btnBMP_Click(object sender, EventArgs e)
        {
            convertImage(FREE_IMAGE_FORMAT.FIF_BMP, "bmp", LoadSaveFlags.DEFAULT);
        }

        private void btnICO_Click(object sender, EventArgs e)
        {
            // Icons are always written at 128 by 128 whatever the scroll bar chose, so a rescale
            // happens unless the source already has that size.
            OH = 128;
            OW = 128;
            convertImage(FREE_IMAGE_FORMAT.FIF_ICO, "ico",  LoadSaveFlags.ICO_MAKEALPHA);
        }

        private void btnPNG_Click(object sender, EventArgs e)
        {
            convertImage(FREE_IMAGE_FORMAT.FIF_PNG, "png", LoadSaveFlags.DEFAULT);
        }

        private void vs_Scroll(object sender, ScrollEventArgs e)
        {
            // Value runs from 1 to 10: on a 400 by 300 image, 7 gives 280 by 210, and 3 on a width
            // of 333 gives 99.9, which convertImage truncates to 99.
            OW = (vs.Value / 10d) * WIDTH;
            OH = (vs.Value / 10d) * HEIGHT;

            oh.Text = OH.ToString();
            ow.Text = OW.ToString();
        }

        private void btnRotate_Click(object sender, EventArgs e)
        {
            uint loaded = FreeImage.Load(getFormat(), curARG, 0);
            // The turn is saved over the source file in the same format with default flags.
            uint dib = FreeImage.RotateClassic(loaded, 90);
            FreeImage.Unload(loaded);
            FreeImage.Save(getFormat(), dib, curARG, 0);
            FreeImage.Unload(dib);

            // A quarter turn swaps the sides, of the original and of the output size alike.
            double side = WIDTH; WIDTH = HEIGHT; HEIGHT = side;
            side = OW; OW = OH; OH = side;
            lblWidth.Text = "Width: " + WIDTH;
            lblHeight.Text = "Height: " + HEIGHT;
            oh.Text = OH.ToString();
            ow.Text = OW.ToString();

            pPreview.ImageLocation = curARG;
            pPreview.Refresh();

        }

        private void btnFlip_Click(object sender, EventArgs e)
        {
            uint dib = FreeImage.Load(getFormat(), curARG, 0);
            // FlipHorizontal mirrors in place; the sides keep their lengths, so no size field
            // changes.
            FreeImage.FlipHorizontal(dib);
            FreeImage.Save(getFormat(), dib, curARG, 0);
            FreeImage.Unload(dib);

            pPreview.ImageLocation = curARG;
            pPreview.Refresh();
        }


    }
}
