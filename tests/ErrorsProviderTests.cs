// Tests of __xnErrors_EventProvider, made over the xnErrors stand-in as the runtime makes it.
namespace Tests
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Components;
    using NorvoRa;
    using Xunit;

    public class ErrorsProviderTests
    {
        private readonly Components.xnErrors m_component = new Components.xnErrors();
        private readonly List<string> m_calls = new List<string>();

        private void Handler(int number, string description, string source, string helpFile, int helpContext, int lastDllError)
        {
            m_calls.Add(string.Join("|", number, description, source, helpFile, helpContext, lastDllError));
        }

        private void Report()
        {
            m_component.Monitoring(new VBA.ErrObjectClass { Number = 11, Description = "Division by zero", Source = "Calc", HelpFile = "calc.hlp", HelpContext = 7, LastDllError = 5 }, null, "Module1", "Divide");
        }

        [Fact]
        public void OnErrorHandlerReceivesTheSixValuesUntilRemoved()
        {
            __xnErrors_Event events = EventProviders.Create<__xnErrors_Event>(m_component);
            events.add_OnError(Handler);
            Report();
            events.remove_OnError(Handler);
            Report();
            Assert.Equal(new[] { "11|Division by zero|Calc|calc.hlp|7|5" }, m_calls);
            Assert.Empty(m_component.Sinks<__xnErrors>());
        }

        [Fact]
        public void SameHandlerAddedTwiceIsCalledTwiceAndOneRemovalDetachesOne()
        {
            __xnErrors_Event events = EventProviders.Create<__xnErrors_Event>(m_component);
            events.add_OnError(Handler);
            events.add_OnError(Handler);
            Report();
            Assert.Equal(2, m_calls.Count);
            events.remove_OnError(Handler);
            Report();
            Assert.Equal(3, m_calls.Count);
        }

        [Fact]
        public void AddAfterTheLastRemovalConnectsAgain()
        {
            __xnErrors_Event events = EventProviders.Create<__xnErrors_Event>(m_component);
            events.add_OnError(Handler);
            events.remove_OnError(Handler);
            events.add_OnError(Handler);
            Report();
            Assert.Single(m_calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            __xnErrors_Event events = EventProviders.Create<__xnErrors_Event>(m_component);
            events.remove_OnError(Handler);
            events.add_OnError(Handler);
            events.remove_OnError((n, d, s, h, c, l) => { });
            Report();
            Assert.Single(m_calls);
        }

        [Fact]
        public void DisposeDetachesEveryHandler()
        {
            __xnErrors_Event events = EventProviders.Create<__xnErrors_Event>(m_component);
            events.add_OnError(Handler);
            events.add_OnError((n, d, s, h, c, l) => m_calls.Add("second"));
            ((System.IDisposable) events).Dispose();
            Report();
            Assert.Empty(m_calls);
            Assert.Empty(m_component.Sinks<__xnErrors>());
        }

        [Fact]
        public void SourceWithoutThatConnectionPointFailsEveryAddAndRecordsNothing()
        {
            EventSource other = new EventSource(typeof(WelraVan.__xnTimer));
            __xnErrors_Event events = EventProviders.Create<__xnErrors_Event>(other);
            Assert.Throws<COMException>(() => events.add_OnError(Handler));
            Assert.Throws<COMException>(() => events.add_OnError(Handler));
            events.remove_OnError(Handler);
            Assert.Empty(other.Sinks<object>());
        }
    }
}
