/*
 * xUnit tests that drive Form1 as a user would, finding its controls by their names. Each test
 * instance creates its own temporary folder in the constructor and removes it in Dispose, and
 * Picture writes the input pictures there. Open has to come before Click or Scroll, which act on
 * the shown form. Read then checks the real format and size of what was written, after the using
 * block has closed the form.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Magic_Image_Converter.Tests
{
    // Each test opens the real form on pictures it makes in a folder of its own, works the form
    // through its controls and reads back the files written.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder
        /// and no two tests share files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Form1Tests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Recursive, so it also removes the outputs and rotated or flipped files the form
            // wrote.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Makes a picture whose left half is red and right half blue, so flips and sizes can be
        /// checked afterwards.
        /// </summary>
        private string Picture(string name, int width, int height, ImageFormat format, PixelFormat pixels = PixelFormat.Format24bppRgb)
        {
            string path = Path.Combine(folder, name);
            using (Bitmap bitmap = new Bitmap(width, height, pixels))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.Red);
                    // Starting at width / 2 with width - width / 2 covers odd widths too: for
                    // width 41 the fill starts at 20 and is 21 wide, reaching the edge.
                    g.FillRectangle(Brushes.Blue, width / 2, 0, width - width / 2, height);
                }
                bitmap.Save(path, format);
            }
            return path;
        }

        // Shows the form as the program does, then runs its messages until the preview has
        // loaded (an unreadable picture never does), as it has before a user's first click.
        private static Form1 Open(string path)
        {
            Form1 form = new Form1(path);
            bool loaded = false;
            ((PictureBox)form.Controls["pPreview"]).LoadCompleted += delegate { loaded = true; };
            form.Show();
            // Pumps messages for up to three seconds so LoadCompleted can fire without a running
            // message loop.
            for (DateTime end = DateTime.Now.AddSeconds(3); !loaded && DateTime.Now < end; )
                Application.DoEvents();
            return form;
        }

        private static void Click(Form1 form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        private static void Scroll(Form1 form, int value)
        {
            VScrollBar vs = (VScrollBar)form.Controls["vs"];
            vs.Value = value;
            // Setting Value alone doesn't raise the Scroll event, so the protected OnScroll is
            // invoked to act like a user dragging the thumb.
            typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(vs, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, value) });
        }

        private static Bitmap Read(string path, ImageFormat format)
        {
            // Reading the bytes into memory keeps the file unlocked, so the form or Dispose can
            // still delete it; the format is checked from the contents, not the extension.
            Bitmap bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
            Assert.Equal(format.Guid, bitmap.RawFormat.Guid);
            return bitmap;
        }

        [Fact]
        public void OpenShowsNameAndSizes()
        {
            string path = Picture("cat.png", 40, 20, ImageFormat.Png);
            using (Form1 form = Open(path))
            {
                Assert.Equal(path, form.Controls["lblPath"].Text);
                Assert.Equal("Width: 40", form.Controls["lblWidth"].Text);
                Assert.Equal("Height: 20", form.Controls["lblHeight"].Text);
                Assert.Equal("40", form.Controls["ow"].Text);
                Assert.Equal("20", form.Controls["oh"].Text);
            }
        }

        [Fact]
        public void ScrollBarSetsTheOutputSize()
        {
            string path = Picture("cat.png", 40, 20, ImageFormat.Png);
            using (Form1 form = Open(path))
            {
                // Value 5 is expected to halve the output size: 40 by 20 becomes 20 by 10.
                Scroll(form, 5);
                Assert.Equal("20", form.Controls["ow"].Text);
                Assert.Equal("10", form.Controls["oh"].Text);
                Click(form, "btnBMP");
            }
            using (Bitmap written = Read(Path.ChangeExtension(path, "bmp"), ImageFormat.Bmp))
                Assert.Equal(new Size(20, 10), written.Size);
        }

        /// <summary>
        /// From a 300 by 128 source, the icon row expects 128 by 128 and the other rows keep 300 by
        /// 128.
        /// </summary>
        public static TheoryData<string, string, int, ImageFormat> Conversions = new TheoryData<string, string, int, ImageFormat>
        {
            { "btnPNG", "png", 300, ImageFormat.Png },
            { "btnJPG", "jpg", 300, ImageFormat.Jpeg },
            { "btnBMP", "bmp", 300, ImageFormat.Bmp },
            { "btnICO", "ico", 128, ImageFormat.Icon },
        };

        [Theory]
        [MemberData(nameof(Conversions))]
        public void ConvertWritesTheFormatBesideTheOriginal(string button, string ext, int width, ImageFormat format)
        {
            string path = Picture("cat.jpeg", 300, 128, ImageFormat.Jpeg);
            using (Form1 form = Open(path))
                Click(form, button);
            using (Bitmap written = Read(Path.ChangeExtension(path, ext), format))
                Assert.Equal(new Size(width, 128), written.Size);
            // The delete box is left unticked, so the source must survive.
            Assert.True(File.Exists(path));
        }

        [Fact]
        public void DeleteOriginalRemovesItAfterTheSave()
        {
            string path = Picture("cat.bmp", 40, 20, ImageFormat.Bmp);
            using (Form1 form = Open(path))
            {
                ((CheckBox)form.Controls["chkDelete"]).Checked = true;
                Click(form, "btnPNG");
            }
            // The original is gone, and the PNG beside it still reads back.
            Assert.False(File.Exists(path));
            Read(Path.ChangeExtension(path, "png"), ImageFormat.Png).Dispose();
        }

        [Fact]
        public void RotateTurnsTheFileItself()
        {
            string path = Picture("cat.png", 40, 20, ImageFormat.Png);
            using (Form1 form = Open(path))
            {
                // Rotating 40 by 20 swaps the sides, so the width label shows 20; the halving
                // scroll then gives 10 by 20.
                Click(form, "btnRotate");
                Assert.Equal("Width: 20", form.Controls["lblWidth"].Text);
                Scroll(form, 5);
                Click(form, "btnBMP");
            }
            // The source file itself is rewritten as the turned picture and is still a PNG.
            using (Bitmap written = Read(path, ImageFormat.Png))
                Assert.Equal(new Size(20, 40), written.Size);
            using (Bitmap written = Read(Path.ChangeExtension(path, "bmp"), ImageFormat.Bmp))
                Assert.Equal(new Size(10, 20), written.Size);
        }

        [Fact]
        public void FlipMirrorsTheFileItself()
        {
            string path = Picture("cat.png", 40, 20, ImageFormat.Png);
            using (Form1 form = Open(path))
                Click(form, "btnFlip");
            using (Bitmap written = Read(path, ImageFormat.Png))
            {
                // Row 10 is mid-height; after the mirror, the left edge is blue and the right edge
                // red.
                Assert.Equal(Color.Blue.ToArgb(), written.GetPixel(0, 10).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), written.GetPixel(39, 10).ToArgb());
            }
        }

        /// <summary>
        /// A JPEG named .jpeg and a GIF stored under a .pic name must both load with their real
        /// width.
        /// </summary>
        public static TheoryData<string, ImageFormat> Inputs = new TheoryData<string, ImageFormat>
        {
            { "cat.jpeg", ImageFormat.Jpeg },
            { "cat.pic", ImageFormat.Gif },
        };

        [Theory]
        [MemberData(nameof(Inputs))]
        public void ExtensionPicksTheFormatLoaded(string name, ImageFormat format)
        {
            using (Form1 form = Open(Picture(name, 40, 20, format)))
                Assert.Equal("Width: 40", form.Controls["lblWidth"].Text);
        }

        // A 32-bit picture can't be saved as JPG, and PNG to PNG writes over the source itself:
        // either way "Delete Original" leaves the original.
        [Theory]
        [InlineData("btnJPG", PixelFormat.Format32bppArgb)]
        [InlineData("btnPNG", PixelFormat.Format24bppRgb)]
        public void OriginalStaysWhenNothingElseWasSaved(string button, PixelFormat pixels)
        {
            // The pixel format decides which case is tried: 32-bit ARGB for the JPG button, 24-bit
            // RGB for PNG.
            string path = Picture("cat.png", 40, 20, ImageFormat.Png, pixels);
            using (Form1 form = Open(path))
            {
                ((CheckBox)form.Controls["chkDelete"]).Checked = true;
                Click(form, button);
            }
            // The original must still exist and still read as a PNG.
            Read(path, ImageFormat.Png).Dispose();
        }

        [Fact]
        public void UnreadableFileOpensWithSizeZero()
        {
            string path = Path.Combine(folder, "empty.png");
            // A zero-byte file never loads, so Open waits the whole three seconds before the size
            // checks.
            File.WriteAllBytes(path, new byte[0]);
            using (Form1 form = Open(path))
            {
                Assert.Equal("Width: 0", form.Controls["lblWidth"].Text);
                Assert.Equal("Height: 0", form.Controls["lblHeight"].Text);
            }
        }
    }
}
