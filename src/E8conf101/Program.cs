using System;
using System.Windows.Forms;

namespace E8conf101
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// args: [0] "-" when no other program started this one, [1] port, [2] baud rate,
        /// [3] parity n/o/e, [4] device address.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BasicFormE8conf101(args));
        }
    }
}
