// Tests of the dialog and timer event providers, made over the stand-in sources as the runtime makes them.
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using Components;
    using WelraVan;
    using Xunit;

    public class WelraVanProviderTests
    {
        private readonly List<string> m_calls = new List<string>();

        private static void PlayDialog(xnDialogs dialog, ref int wParam, ref int lParam, ref bool bCancel)
        {
            foreach (__xnDialogs sink in dialog.Sinks<__xnDialogs>())
            {
                sink.WMCommand(1, ref wParam, ref lParam);
                sink.InitDialog(2);
                sink.FileChange(3);
                sink.FolderChange(4);
                sink.DialogOK(ref bCancel);
                sink.TypeChange(6);
                sink.DialogClose();
            }
        }

        private static void Tick(xnTimer timer)
        {
            foreach (__xnTimer sink in timer.Sinks<__xnTimer>())
            {
                sink.OnTimer();
            }
        }

        [Fact]
        public void EachDialogHandlerIsCalledForItsOwnEventAndItsChangesComeBack()
        {
            xnDialogs dialog = new xnDialogs();
            __xnDialogs_Event events = EventProviders.Create<__xnDialogs_Event>(dialog);
            events.add_WMCommand((int hDlg, ref int wParam, ref int lParam) => { m_calls.Add("WMCommand " + hDlg); wParam = 10; lParam = 20; });
            events.add_InitDialog(hDlg => m_calls.Add("InitDialog " + hDlg));
            events.add_FileChange(hDlg => m_calls.Add("FileChange " + hDlg));
            events.add_FolderChange(hDlg => m_calls.Add("FolderChange " + hDlg));
            events.add_DialogOK((ref bool bCancel) => { m_calls.Add("DialogOK"); bCancel = true; });
            events.add_TypeChange(hDlg => m_calls.Add("TypeChange " + hDlg));
            events.add_DialogClose(() => m_calls.Add("DialogClose"));
            int wParamBack = 0, lParamBack = 0;
            bool cancel = false;
            PlayDialog(dialog, ref wParamBack, ref lParamBack, ref cancel);
            Assert.Equal(new[] { "WMCommand 1", "InitDialog 2", "FileChange 3", "FolderChange 4", "DialogOK", "TypeChange 6", "DialogClose" }, m_calls);
            Assert.Equal(10, wParamBack);
            Assert.Equal(20, lParamBack);
            Assert.True(cancel);
        }

        [Fact]
        public void DialogProviderConnectsAgainAfterItsLastRemoval()
        {
            xnDialogs dialog = new xnDialogs();
            __xnDialogs_Event events = EventProviders.Create<__xnDialogs_Event>(dialog);
            __xnDialogs_InitDialogEventHandler init = hDlg => m_calls.Add("InitDialog");
            __xnDialogs_DialogCloseEventHandler close = () => m_calls.Add("DialogClose");
            events.add_InitDialog(init);
            events.add_DialogClose(close);
            events.remove_InitDialog(init);
            events.remove_DialogClose(close);
            Assert.Empty(dialog.Sinks<__xnDialogs>());
            events.add_DialogClose(close);
            int wParam = 0, lParam = 0;
            bool cancel = false;
            PlayDialog(dialog, ref wParam, ref lParam, ref cancel);
            Assert.Equal(new[] { "DialogClose" }, m_calls);
        }

        [Fact]
        public void DisposeDetachesEveryDialogHandler()
        {
            xnDialogs dialog = new xnDialogs();
            __xnDialogs_Event events = EventProviders.Create<__xnDialogs_Event>(dialog);
            events.add_FileChange(hDlg => m_calls.Add("FileChange"));
            events.add_DialogClose(() => m_calls.Add("DialogClose"));
            ((IDisposable) events).Dispose();
            int wParam = 0, lParam = 0;
            bool cancel = false;
            PlayDialog(dialog, ref wParam, ref lParam, ref cancel);
            Assert.Empty(m_calls);
            Assert.Empty(dialog.Sinks<__xnDialogs>());
        }

        [Fact]
        public void TimerHandlerIsCalledOnEachTickUntilRemovedAndAgainAfterANewAdd()
        {
            xnTimer timer = new xnTimer();
            __xnTimer_Event events = EventProviders.Create<__xnTimer_Event>(timer);
            __xnTimer_OnTimerEventHandler handler = () => m_calls.Add("tick");
            events.add_OnTimer(handler);
            Tick(timer);
            Tick(timer);
            events.remove_OnTimer(handler);
            Tick(timer);
            events.add_OnTimer(handler);
            Tick(timer);
            Assert.Equal(3, m_calls.Count);
        }

        [Fact]
        public void DisposeDetachesEveryTimerHandler()
        {
            xnTimer timer = new xnTimer();
            __xnTimer_Event events = EventProviders.Create<__xnTimer_Event>(timer);
            events.add_OnTimer(() => m_calls.Add("first"));
            events.add_OnTimer(() => m_calls.Add("second"));
            ((IDisposable) events).Dispose();
            Tick(timer);
            Assert.Empty(m_calls);
            Assert.Empty(timer.Sinks<__xnTimer>());
        }
    }
}
