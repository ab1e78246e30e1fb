// The second part of __xnErrors_EventProvider: the Finalize that Dispose runs.
namespace NorvoRa
{
    using System.Runtime.InteropServices;

    internal sealed partial class __xnErrors_EventProvider
    {
        /// <summary>
        /// A plain method and not a destructor, so only Dispose runs it. It detaches every helper
        /// and releases the connection point as the last remove_OnError does; with nothing
        /// connected it does nothing.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__xnErrors_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
