/*
 * Runs the converter window on the picture path given as the first argument.
 */
using System;
using System.Windows.Forms;

namespace Magic_Image_Converter
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Form1(args[0]));
        }
    }
}
