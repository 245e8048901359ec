using System;
using System.Windows.Forms;
using DrariRel.Forms;

namespace DrariRel
{
    /// <summary>
    /// The start of the program.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new RAPsodyBoxForm());
        }
    }
}
