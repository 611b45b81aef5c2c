using System;
using System.Windows.Forms;

/*
 * 
 * Example
 * 
 * Shows the notification window until it closes. Started with
 * the argument "close", it also shows the Close link.
 * 
 */
namespace AlnoTo
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            NotifyWindow window = new NotifyWindow();
            if (args.Length > 0 && args[0] == "close")
            {
                window.setCloseVisible(true);
            }
            Application.Run(window);
        }
    }
}
