// The example: each event and interface used once, on the stand-in components, printing what comes back.
namespace Example
{
    using System;
    using Components;
    using NorvoRa;
    using WelraVan;

    public static class Program
    {
        public static void Main(string[] args)
        {
            // An error given to Monitoring reaches the OnError handler.
            Components.xnErrors errors = new Components.xnErrors { Action = eErrorsManagement.iErrAbort };
            __xnErrors_Event errorEvents = EventProviders.Create<__xnErrors_Event>(errors);
            errorEvents.add_OnError((number, description, source, helpFile, helpContext, lastDllError) =>
                Console.WriteLine("OnError: {0}, {1}, {2}, {3}, {4}, {5}", number, description, source, helpFile, helpContext, lastDllError));
            VBA.ErrObjectClass error = new VBA.ErrObjectClass { Number = 53, Description = "File not found", Source = "Example", HelpFile = "example.hlp", HelpContext = 1000, LastDllError = 2 };
            Console.WriteLine("Monitoring returned {0}", errors.Monitoring(error, null, "Program", "Main"));
            ((IDisposable) errorEvents).Dispose();

            // A dialog played with InitDialog, FileChange, DialogOK and DialogClose.
            xnDialogs dialog = new xnDialogs();
            __xnDialogs_Event dialogEvents = EventProviders.Create<__xnDialogs_Event>(dialog);
            dialogEvents.add_InitDialog(hDlg => Console.WriteLine("InitDialog: hDlg {0}", hDlg));
            dialogEvents.add_FileChange(hDlg => Console.WriteLine("FileChange: hDlg {0}", hDlg));
            dialogEvents.add_DialogOK((ref bool bCancel) => { Console.WriteLine("DialogOK: the handler cancels"); bCancel = true; });
            dialogEvents.add_DialogClose(() => Console.WriteLine("DialogClose"));
            bool cancel = false;
            foreach (__xnDialogs sink in dialog.Sinks<__xnDialogs>())
            {
                sink.InitDialog(100);
                sink.FileChange(100);
                sink.DialogOK(ref cancel);
                sink.DialogClose();
            }
            Console.WriteLine("The dialog saw bCancel = {0}", cancel);
            ((IDisposable) dialogEvents).Dispose();

            // Three timer ticks counted.
            xnTimer timer = new xnTimer();
            __xnTimer_Event timerEvents = EventProviders.Create<__xnTimer_Event>(timer);
            int ticks = 0;
            timerEvents.add_OnTimer(() => ticks++);
            for (int i = 0; i < 3; i++)
            {
                foreach (__xnTimer sink in timer.Sinks<__xnTimer>())
                {
                    sink.OnTimer();
                }
            }
            Console.WriteLine("OnTimer ticks: {0}", ticks);
            ((IDisposable) timerEvents).Dispose();

            // The MD5 of each command-line argument.
            _xnMD5 md5 = new Components.xnMD5();
            foreach (string arg in args)
            {
                string text = arg;
                Console.WriteLine("MD5 of \"{0}\": {1}", arg, md5.xnMD5(ref text));
            }

            // The stand-in screen's figures.
            _xnGuiXP gui = new xnGuiXP(1280, 1024, 120);
            Console.WriteLine("Screen: {0} x {1}, aspect ratio {2}, {3} DPI", gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CXSCREEN), gui.xnGetSystemMetrics(xn_eSystemMetrics.SM_CYSCREEN), gui.xnGetAspectRatio(), gui.xnGetFontsDPI());
        }
    }
}
