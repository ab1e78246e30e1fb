namespace WelraVan
{
    /// <summary>
    /// This is the sink object handed to IConnectionPoint.Advise. ClassInterfaceType.None exposes
    /// only the implemented __xnDialogs dispatch interface to COM, and no class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        /// <summary>
        /// wParam and lParam are in/out, so values the handler writes are returned to the caller.
        /// </summary>
        public void WMCommand([System.Runtime.InteropServices.In] int hDlg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int lParam)
        {
            // Every event method checks its own delegate for null. A helper made for a different
            // event receives this call too, and must do nothing.
            if (m_WMCommandDelegate != null)
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog([System.Runtime.InteropServices.In] int hDlg)
        {
            if (m_InitDialogDelegate != null)
            {
                m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange([System.Runtime.InteropServices.In] int hDlg)
        {
            if (m_FileChangeDelegate != null)
            {
                m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange([System.Runtime.InteropServices.In] int hDlg)
        {
            if (m_FolderChangeDelegate != null)
            {
                m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// bCancel is passed by ref both ways, so a handler may change it. The changed value
        /// travels back to the caller through the dispatch interface.
        /// </summary>
        public void DialogOK([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
            {
                // The handler's write to bCancel goes straight back through this ref parameter.
                m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange([System.Runtime.InteropServices.In] int hDlg)
        {
            if (m_TypeChangeDelegate != null)
            {
                m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
            {
                m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only the providers in this assembly create sinks. Every
        /// sink starts with a cookie of zero and no delegate until the matching add_ method fills
        /// them in.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }

        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// This holds the cookie from Advise. It stays zero until Advise returns one.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// This provider ties managed add/remove calls for the dialog events to one COM connection
    /// point, which it gets from the container passed to the constructor.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, System.IDisposable
    {
        void Init()
        {
            System.Guid riid = new System.Guid(new byte[] { 0xfb, 0x29, 0x76, 0xac, 0xbf, 0x20, 0x0a, 0x47, 0xa3, 0xd5, 0xd3, 0x08, 0x1b, 0x06, 0xd5, 0xde });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cpTemp = null;
            // The interface id is passed by ref, as IConnectionPointContainer.FindConnectionPoint
            // requires. If the container has no such point, the call fails and Init leaves the
            // list unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out cpTemp);
            // The list is created only after the connection point has been found. Both fields are
            // therefore set or null together.
            m_ConnectionPoint = cpTemp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler  _event)
        {
            // Every add and remove locks on this provider instance. That keeps the lazy Init, the
            // list and the release of the connection point consistent across threads.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up lazily, on the first subscription of any event
                // kind. All seven dialog events then share this one connection point and one list.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                // Each subscription gets its own sink and its own Advise call, so the COM source
                // calls every sink for every event. The sink then forwards only the one delegate
                // it holds and ignores the rest.
                // The cookie is stored on the helper because remove_ needs it for Unadvise.
                // Without it the sink could not be detached.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_WMCommandDelegate = _event;
                // The helper is added only after Advise has succeeded. If Advise throws, nothing
                // is recorded and the list stays as it was.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove. A remove in
                // either state does nothing and does not throw.
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        // Each helper carries exactly one delegate, so a helper made for another
                        // event has null here and is skipped. Delegate.Equals matches on the same
                        // target and method, not on the same delegate instance.
                        if ((null != helper.m_WMCommandDelegate) && (helper.m_WMCommandDelegate.Equals(_event)))
                        {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the list no longer holds that cookie, and the finally block
                            // still releases the lock.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count was taken before RemoveAt, so nCount <= 1 means the helper
                            // just removed was the only one left; only then is the connection
                            // point released and both fields cleared.
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this both fields are null, so the next add_ call sees
                                // m_ConnectionPoint == null and runs Init again, which finds a
                                // fresh connection point and builds a new list.
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed. A handler added twice
                            // needs two remove calls, one for each Advise.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_InitDialogDelegate = _event;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != helper.m_InitDialogDelegate) && (helper.m_InitDialogDelegate.Equals(_event)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FileChangeDelegate = _event;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != helper.m_FileChangeDelegate) && (helper.m_FileChangeDelegate.Equals(_event)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FolderChangeDelegate = _event;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != helper.m_FolderChangeDelegate) && (helper.m_FolderChangeDelegate.Equals(_event)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogOKDelegate = _event;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != helper.m_DialogOKDelegate) && (helper.m_DialogOKDelegate.Equals(_event)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_TypeChangeDelegate = _event;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != helper.m_TypeChangeDelegate) && (helper.m_TypeChangeDelegate.Equals(_event)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogCloseDelegate = _event;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != helper.m_DialogCloseDelegate) && (helper.m_DialogCloseDelegate.Equals(_event)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException at construction if objCP does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public __xnDialogs_EventProvider(object objCP)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objCP;
        }

        /// <summary>
        /// Dispose runs the instance Finalize method through reflection and then suppresses
        /// finalization, so the GC does not run it a second time.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A plain method and not a destructor, so only Dispose runs it. It detaches every helper
        /// and releases the connection point as the last remove_ does; with nothing connected it
        /// does nothing.
        /// </summary>
        void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_ConnectionPoint)
                {
                    foreach (__xnDialogs_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// This is the timer counterpart of the dialog sink. It implements the single-method __xnTimer
    /// interface, and one instance is advised per handler.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
            {
                m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }

        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;
    }

    /// <summary>
    /// This follows the same lazy connect and per-handler Advise rules as the dialog provider, but
    /// for the single OnTimer event.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, System.IDisposable
    {
        void Init()
        {
            System.Guid riid = new System.Guid(new byte[] { 0xd3, 0x98, 0x1, 0x3d, 0x63, 0x5c, 0x3e, 0x46, 0xb3, 0x61, 0x4d, 0xec, 0xbb, 0x8d, 0xbe, 0xcc });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cpTemp = null;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out cpTemp);
            m_ConnectionPoint = cpTemp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnTimerDelegate = _event;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler  _event)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_aEventSinkHelpers)
                {
                    int  nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; ++i)
                    {
                        __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                        if ((null != helper.m_OnTimerDelegate) && (helper.m_OnTimerDelegate.Equals(_event)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When the last timer handler is removed, the connection point is
                            // released and the provider returns to its initial state.
                            if (nCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public __xnTimer_EventProvider(object objCP)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objCP;
        }

        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A plain method and not a destructor, so only Dispose runs it. It detaches every helper
        /// and releases the connection point as the last remove_ does; with nothing connected it
        /// does nothing.
        /// </summary>
        void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != m_ConnectionPoint)
                {
                    foreach (__xnTimer_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// Some names share a value: HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS and
    /// HELP_SETINDEX are both 5. Converting one of these values back to its name can give either
    /// name.
    /// </summary>
    [System.Runtime.InteropServices.Guid("F91612AD-BD3E-4981-8D59-27CAB2072AB9")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 0x00000102,
        HELP_CONTENTS = 0x00000003,
        HELP_CONTEXT = 0x00000001,
        HELP_CONTEXTPOPUP = 0x00000008,
        HELP_FORCEFILE = 0x00000009,
        HELP_HELPONHELP = 0x00000004,
        HELP_INDEX = 0x00000003,
        HELP_KEY = 0x00000101,
        HELP_MULTIKEY = 0x00000201,
        HELP_PARTIALKEY = 0x00000105,
        HELP_QUIT = 0x00000002,
        HELP_SETCONTENTS = 0x00000005,
        HELP_SETINDEX = 0x00000005,
        HELP_SETWINPOS = 0x00000203,
        HELP_FINDER = 0x0000000B,
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so a value of 3 cannot show which of the two
    /// names was used.
    /// </summary>
    [System.Runtime.InteropServices.Guid("23012597-91B9-45C2-A061-1E4EEC57C77F")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 00000000,
        SW_MAXIMIZE = 0x00000003,
        SW_MINIMIZE = 0x00000006,
        SW_SHOW = 0x00000005,
        SW_SHOWMAXIMIZED = 0x00000003,
        SW_SHOWMINIMIZED = 0x00000002,
        SW_SHOWMINNOACTIVE = 0x00000007,
        SW_SHOWNA = 0x00000008,
        SW_SHOWNOACTIVATE = 0x00000004,
        SW_SHOWNORMAL = 0x00000001,
    }

    /// <summary>
    /// Members start at 0 for edfBase64 and go up by one, so default(EncDecFormat) is edfBase64.
    /// </summary>
    [System.Runtime.InteropServices.Guid("787DD2C7-AC85-4F6C-AABB-410615CCDFAE")]
    public enum EncDecFormat
    {
        edfBase64 = 00000000,
        edfHex = 0x00000001,
        edfHexAscii = 0x00000002,
        edfHexAddr = 0x00000003,
        edfHexAsciiAddr = 0x00000004,
        edfHexRaw = 0x00000005,
    }

    /// <summary>
    /// efCrLf is 0, so an unset EncodeFolding value means CR LF folding, not efNoFolding.
    /// </summary>
    [System.Runtime.InteropServices.Guid("661D14CF-FC5A-418C-928D-4F08865F2672")]
    public enum EncodeFolding
    {
        efCrLf = 00000000,
        efLf = 0x00000001,
        efNoFolding = 0x00000002,
    }

    /// <summary>
    /// The indices that Windows' GetSystemMetrics takes; only the two the code uses are listed.
    /// </summary>
    public enum xn_eSystemMetrics
    {
        SM_CXSCREEN = 0x00000000,
        SM_CYSCREEN = 0x00000001,
    }

    /// <summary>
    /// This is the event dispatch interface the sinks implement. The DispIds 1 to 7 must match what
    /// the COM source calls, and reordering or renumbering them breaks event delivery.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("AC7629FB-20BF-470A-A3D5-D3081B06D5DE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WMCommand([System.Runtime.InteropServices.In] int hDlg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int lParam);
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitDialog([System.Runtime.InteropServices.In] int hDlg);
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FileChange([System.Runtime.InteropServices.In] int hDlg);
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FolderChange([System.Runtime.InteropServices.In] int hDlg);
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DialogOK([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bCancel);
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TypeChange([System.Runtime.InteropServices.In] int hDlg);
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DialogClose();
    }

    /// <summary>
    /// These delegates are ComVisible(false). They are used only on the managed side and are not
    /// exported as COM types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bCancel);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([System.Runtime.InteropServices.In] int hDlg);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([System.Runtime.InteropServices.In] int hDlg);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([System.Runtime.InteropServices.In] int hDlg);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([System.Runtime.InteropServices.In] int hDlg);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([System.Runtime.InteropServices.In] int hDlg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int lParam);

    /// <summary>
    /// The runtime makes __xnDialogs_EventProvider over the component when a caller subscribes,
    /// as the ComEventInterface attribute names it.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnDialogs_Event
    {
        void add_WMCommand(__xnDialogs_WMCommandEventHandler _event);
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler _event);
        void add_InitDialog(__xnDialogs_InitDialogEventHandler _event);
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler _event);
        void add_FileChange(__xnDialogs_FileChangeEventHandler _event);
        void remove_FileChange(__xnDialogs_FileChangeEventHandler _event);
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler _event);
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler _event);
        void add_DialogOK(__xnDialogs_DialogOKEventHandler _event);
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler _event);
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler _event);
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler _event);
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler _event);
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler _event);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.Guid("3D0198D3-5C63-463E-B361-4DECBB8DBECC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTimer();
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    [System.Runtime.InteropServices.ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface __xnTimer_Event
    {
        void add_OnTimer(__xnTimer_OnTimerEventHandler _event);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler _event);
    }
}
