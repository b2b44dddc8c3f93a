/*
 * Turns on visual styles and runs the Dresser window as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Dresser
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Dresser());
        }
    }
}
