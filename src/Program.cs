using System;
using System.Windows.Forms;

namespace ZNS1002
{
    static class Program
    {
        /// <summary>
        /// Starts the application with the configuration form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new ZNS1002());
        }
    }
}
