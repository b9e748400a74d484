// A stand-in for the FreeImage library's old .NET wrapper (namespace FreeImageAPI), which no
// registry serves: only the members that src/Form1.cs calls, each handing on to the native
// library that Debian's libfreeimage3 installs (libfreeimage.so.3).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    // The values are those of FreeImage.h.
    public enum FREE_IMAGE_FORMAT
    {
        FIF_BMP = 0,
        FIF_ICO = 1,
        FIF_JPEG = 2,
        FIF_PNG = 13,
        FIF_PSD = 20,
        FIF_DDS = 24,
        FIF_GIF = 25
    }

    public enum FREE_IMAGE_FILTER
    {
        FILTER_LANCZOS3 = 5
    }

    public enum LoadSaveFlags
    {
        DEFAULT = 0,
        ICO_MAKEALPHA = 1,
        JPEG_QUALITYSUPERB = 0x80
    }

    public static class FreeImage
    {
        private const string Library = "libfreeimage.so.3";

        // A native bitmap is a 64-bit pointer, which a uint can't hold: a handle is its index in
        // this list plus one, and 0 stands for a null bitmap (a failed load).
        private static readonly List<IntPtr> bitmaps = new List<IntPtr>();

        private static uint ToHandle(IntPtr bitmap)
        {
            if (bitmap == IntPtr.Zero)
                return 0;
            bitmaps.Add(bitmap);
            return (uint)bitmaps.Count;
        }

        private static IntPtr ToBitmap(uint dib)
        {
            return dib == 0 ? IntPtr.Zero : bitmaps[(int)dib - 1];
        }

        [DllImport(Library)]
        private static extern IntPtr FreeImage_Load(FREE_IMAGE_FORMAT fif, string filename, int flags);

        [DllImport(Library)]
        private static extern bool FreeImage_Save(FREE_IMAGE_FORMAT fif, IntPtr dib, string filename, int flags);

        [DllImport(Library)]
        private static extern void FreeImage_Unload(IntPtr dib);

        [DllImport(Library)]
        private static extern uint FreeImage_GetWidth(IntPtr dib);

        [DllImport(Library)]
        private static extern uint FreeImage_GetHeight(IntPtr dib);

        [DllImport(Library)]
        private static extern IntPtr FreeImage_Rescale(IntPtr dib, int dst_width, int dst_height, FREE_IMAGE_FILTER filter);

        [DllImport(Library)]
        private static extern IntPtr FreeImage_Rotate(IntPtr dib, double angle, IntPtr bkcolor);

        [DllImport(Library)]
        private static extern bool FreeImage_FlipHorizontal(IntPtr dib);

        public static uint Load(FREE_IMAGE_FORMAT fif, string filename, int flags)
        {
            return ToHandle(FreeImage_Load(fif, filename, flags));
        }

        public static bool Save(FREE_IMAGE_FORMAT fif, uint dib, string filename, int flags)
        {
            return FreeImage_Save(fif, ToBitmap(dib), filename, flags);
        }

        // Frees the native bitmap; its handle then stands for a null bitmap.
        public static void Unload(uint dib)
        {
            FreeImage_Unload(ToBitmap(dib));
            if (dib != 0)
                bitmaps[(int)dib - 1] = IntPtr.Zero;
        }

        public static uint GetWidth(uint dib)
        {
            return FreeImage_GetWidth(ToBitmap(dib));
        }

        public static uint GetHeight(uint dib)
        {
            return FreeImage_GetHeight(ToBitmap(dib));
        }

        public static uint Rescale(uint dib, int dst_width, int dst_height, FREE_IMAGE_FILTER filter)
        {
            return ToHandle(FreeImage_Rescale(ToBitmap(dib), dst_width, dst_height, filter));
        }

        // libfreeimage 3.18 no longer exports FreeImage_RotateClassic; FreeImage_Rotate with no
        // background colour does its work.
        public static uint RotateClassic(uint dib, double angle)
        {
            return ToHandle(FreeImage_Rotate(ToBitmap(dib), angle, IntPtr.Zero));
        }

        public static bool FlipHorizontal(uint dib)
        {
            return FreeImage_FlipHorizontal(ToBitmap(dib));
        }
    }
}
