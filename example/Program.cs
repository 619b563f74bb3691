// The start: does the host's part and no more. It creates the screen's Launch, has the framework
// stand-in initialise it (the transaction, then the form) and runs the form.
using System;
using System.Windows.Forms;

namespace CostAdjustmentEntry
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Ice.Lib.App.Launch().Initialize());
        }
    }
}
