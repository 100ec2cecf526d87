/*
 * Entry point: turns on visual styles, sets the default text rendering, then runs Form1's message
 * loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace startevery
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
