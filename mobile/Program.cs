/*
 * Entry point that runs a new Paska window as the application's message loop.
 */
using System;
using System.Windows.Forms;

namespace Paska
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Paska());
        }
    }
}
