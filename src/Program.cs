/*
 * Runs the ANAMNEZALMA form until it closes, then the program ends.
 */
using System;
using System.Windows.Forms;

namespace ANAMNEZ
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its COM-based dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new ANAMNEZALMA());
        }
    }
}
