using System;
using System.Windows.Forms;

namespace fentetia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ConvertForm());
        }
    }
}
