using System;
using System.Windows.Forms;

namespace Fuzzy
{
    /// <summary>
    /// Uygulamanın başlangıç noktası; Algoritma formunu açar.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana giriş noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Algoritma());
        }
    }
}
