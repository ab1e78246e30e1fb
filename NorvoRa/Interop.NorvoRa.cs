/*
 * Declares managed bindings for a COM error-handling component, along with the plumbing that turns
 * the component's outgoing OnError calls into managed delegate calls. Callers reach the component
 * through the xnErrors interface, whose CoClass is xnErrorsClass, and every member call goes
 * straight to the COM object with no managed body. Subscribing to OnError goes through
 * __xnErrors_EventProvider. On the first subscription it asks the component's connection-point
 * container for a connection point, then advises one __xnErrors_SinkHelper per handler. A helper
 * that receives OnError forwards the six arguments to its stored delegate, and removing the last
 * handler releases the connection point so the next subscription connects anew.
 */
namespace NorvoRa
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Because this interface is IDispatch-only, the component calls the sink through IDispatch by
    /// DispId rather than through a vtable. It is the interface named in ComSourceInterfaces on
    /// xnErrorsClass.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("7F1CF9ED-5B37-461D-9AC4-E6E1D74D9D6E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnErrors
    {
        /// <summary>
        /// All six arguments are input only: the error number, three texts, the help context and
        /// the last DLL error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void OnError([In] int ErrNumber, [In, MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In, MarshalAs(UnmanagedType.BStr)] string ErrSource, [In, MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);
    }

    /// <summary>
    /// Its parameters have the same types and order as __xnErrors.OnError, so the sink helper can
    /// pass its arguments through unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnErrors_OnErrorEventHandler([In] int ErrNumber, [In, MarshalAs(UnmanagedType.BStr)] string ErrDescription, [In, MarshalAs(UnmanagedType.BStr)] string ErrSource, [In, MarshalAs(UnmanagedType.BStr)] string ErrHelpFile, [In] int ErrHelpContext, [In] int LastDllError);

    /// <summary>
    /// The runtime makes __xnErrors_EventProvider over the component when a caller subscribes,
    /// as the ComEventInterface attribute names it.
    /// </summary>
    [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider)), ComVisible(false)]
    public interface __xnErrors_Event
    {
        /// <summary>
        /// Both methods take the same delegate type, and removal finds a subscription by delegate
        /// equality rather than by reference to a helper.
        /// </summary>
        void add_OnError(__xnErrors_OnErrorEventHandler handler);
        void remove_OnError(__xnErrors_OnErrorEventHandler handler);
    }

    /// <summary>
    /// This is the object handed to Advise. With ClassInterfaceType.None, COM sees it only through
    /// the __xnErrors interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnErrors_SinkHelper : __xnErrors
    {
        /// <summary>
        /// This field is assigned only after Advise returns, so it can still be null when an event
        /// arrives.
        /// </summary>
        public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
        /// <summary>
        /// It is written by Advise through the out parameter and later passed back to Unadvise in
        /// remove_OnError; it stays 0 until Advise sets it.
        /// </summary>
        public int m_dwCookie;
        public void OnError(int errNumber, string errDescription, string errSource, string errHelpFile, int errHelpContext, int lastDllError)
        {
            // This null check covers the gap between Advise and the delegate assignment in
            // add_OnError; an event in that gap is silently dropped.
            if (this.m_OnErrorDelegate != null)
            {
                this.m_OnErrorDelegate(errNumber, errDescription, errSource, errHelpFile, errHelpContext, lastDllError);
            }
        }

        /// <summary>
        /// A new helper holds no delegate and a zero cookie until add_OnError advises it and stores
        /// the handler.
        /// </summary>
        internal __xnErrors_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
        }
    }

    /// <summary>
    /// This is the dual interface used for calls into the component. The members of xnErrorsClass
    /// use the same DispIds, so either path reaches the same methods.
    /// </summary>
    [ComImport, Guid("B7CEF479-CA62-4DD2-8B14-9C12B48C40FB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _xnErrors
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();
        /// <summary>
        /// The result is an eErrorsManagement value. When bCustom is omitted, false is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        eErrorsManagement Monitoring([In, MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In, MarshalAs(UnmanagedType.IDispatch)] object objApp, [In, MarshalAs(UnmanagedType.BStr)] string sModuleName, [In, MarshalAs(UnmanagedType.BStr)] string sFunctionName, [Optional, DefaultParameterValue(false), In] bool bCustom);
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearError();
        /// <summary>
        /// This is declared as an ordinary interface member, so it runs only when a caller invokes
        /// it through the interface, like any other method here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001C)]
        void Finalize();
    }

    /// <summary>
    /// It shares the GUID of _xnErrors, so it maps to the same COM interface. The CoClass attribute
    /// lets `new xnErrors()` create an xnErrorsClass, and it also carries the event methods of
    /// __xnErrors_Event.
    /// </summary>
    [ComImport, Guid("B7CEF479-CA62-4DD2-8B14-9C12B48C40FB"), CoClass(typeof(xnErrorsClass))]
    public interface xnErrors : _xnErrors, __xnErrors_Event
    {
    }

    /// <summary>
    /// Every member is extern with an implementation supplied by the runtime, so each call goes to
    /// the underlying COM object. ComSourceInterfaces names __xnErrors as the interface the
    /// component raises events on.
    /// </summary>
    [ComSourceInterfaces("NorvoRa.__xnErrors\0\0"), ClassInterface(ClassInterfaceType.None), ComImport, Guid("870F597B-A997-4652-98CF-B81266D0E99F"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class xnErrorsClass : __xnErrors_Event, xnErrors, _xnErrors
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void ClearError();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        public virtual extern eErrorsManagement Monitoring([In, MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [In, MarshalAs(UnmanagedType.IDispatch)] object objApp, [In, MarshalAs(UnmanagedType.BStr)] string sModuleName, [In, MarshalAs(UnmanagedType.BStr)] string sFunctionName, [Optional, DefaultParameterValue(false), In] bool bCustom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001C)]
        public virtual extern void Finalize();
        /// <summary>
        /// These have no managed body either. The runtime routes subscription and removal to the
        /// event provider named on __xnErrors_Event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnError(__xnErrors_OnErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnError(__xnErrors_OnErrorEventHandler handler);
    }

    /// <summary>
    /// This interface has its own GUID, separate from _xnErrors. Besides the same four methods, it
    /// exposes read/write properties whose getter and setter share the property's DispId.
    /// </summary>
    [ComImport, Guid("BC623D0E-C08D-41B2-9067-8463919AA62B"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface xnErrors___v0
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        eErrorsManagement Monitoring([In, MarshalAs(UnmanagedType.Interface)] VBA.ErrObject objError, [MarshalAs(UnmanagedType.IDispatch), In] object objApp, [MarshalAs(UnmanagedType.BStr), In] string sModuleName, [MarshalAs(UnmanagedType.BStr), In] string sFunctionName, [Optional, DefaultParameterValue(false), In] bool bCustom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        void ClearError();
        [DispId(0x6803000F)]
        string StepName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000F)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000F)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000E)]
        bool ShowDetails { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000E)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000E)] [param: In] set; }
        [DispId(0x6803000D)]
        string LogFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000D)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000D)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000C)]
        string ExternalTag { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000C)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000C)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000B)]
        string CustomText { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000B)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000B)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Action uses the same enum that Monitoring returns.
        /// </summary>
        [DispId(0x6803000A)]
        eErrorsManagement Action { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000A)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6803000A)] [param: In] set; }
        [DispId(0x68030009)]
        int ErrsCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030009)] [param: In] set; }
        [DispId(0x68030008)]
        int MaxLogLength { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030008)] [param: In] set; }
        [DispId(0x68030007)]
        string ErrDescription { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030006)]
        string ErrHelpFile { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030006)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030005)]
        string ErrSource { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030004)]
        int ErrHelpContext { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030004)] [param: In] set; }
        [DispId(0x68030003)]
        int ErrLastDllError { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003)] [param: In] set; }
        [DispId(0x68030002)]
        int ErrNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)] [param: In] set; }
        [DispId(0x68030001)]
        int ErrLine { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001)] [param: In] set; }
        [DispId(0x68030000)]
        bool NeverAsk { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] [param: In] set; }
        [DispId(0x6003001C), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finalize();
    }

    /// <summary>
    /// No member has an explicit value, so they are numbered 0 through 3 in declaration order, from
    /// iErrAutomatic = 0 to iErrOther = 3.
    /// </summary>
    [Guid("280D20DF-4F47-4478-8E6F-C317AC0112E5")]
    public enum eErrorsManager
    {
        iErrAutomatic,
        iErrUser,
        iErrCritical,
        iErrOther
    }

    /// <summary>
    /// Likewise numbered in order, from iErrResume = 0 to iErrAsk = 3. This is the type of
    /// Monitoring's result and of the Action property.
    /// </summary>
    [Guid("6A7C1297-231D-41F6-BA3D-FA8D95F0F658")]
    public enum eErrorsManagement
    {
        iErrResume,
        iErrResumeNext,
        iErrAbort,
        iErrAsk
    }

    internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, IDisposable
    {
        /// <summary>
        /// Connects lazily. It asks the container for the connection point matching the GUID built
        /// from the 16 bytes, then starts an empty helper list. If FindConnectionPoint fails, its
        /// error surfaces as an exception before the field is assigned, so m_ConnectionPoint stays
        /// null and the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid guid = new Guid(new byte[] { 0xed, 0xf9, 0x1c, 0x7f, 0x37, 0x5b, 0x1d, 0x46, 0x9a, 0xc4, 0xe6, 0xe1, 0xd7, 0x4d, 0x9d, 0x6e });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            // A fresh list is made on every connect, because the old list was set to null when the
            // last handler was removed.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Locking on the provider serializes adds and removes. A remove therefore never sees a
        /// helper that is advised but not yet listed.
        /// </summary>
        public void add_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            lock (this)
            {
                // The field is null before the first add and again after the last removal. In both
                // cases the connection is made anew here.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnErrors_SinkHelper helper = new __xnErrors_SinkHelper();
                // Advise happens before the delegate is stored. An event fired in that gap reaches
                // a helper whose delegate is still null and is dropped by the check in OnError.
                // The cookie is kept per helper because Unadvise needs exactly the value this
                // Advise returned.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Only the first helper whose delegate equals the handler is removed, unadvised with its
        /// own cookie and dropped from the list. For example, if A is added twice, one remove of A
        /// leaves one A subscription still active.
        /// </summary>
        public void remove_OnError(__xnErrors_OnErrorEventHandler handler)
        {
            lock (this)
            {
                // The list is null if nothing was ever added or if every handler has been removed;
                // in that case the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnErrors_SinkHelper helper = (__xnErrors_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares the target and the method, so a new
                            // delegate wrapping the same method on the same object still matches.
                            if ((helper.m_OnErrorDelegate != null) && helper.m_OnErrorDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so a value of 1 means the list
                                // is now empty. With handlers A and B, removing A sees count 2 and
                                // keeps the connection. Removing B next sees count 1, releases the
                                // connection point and clears both fields.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            // If no helper matches, the loop ends after checking all count
                            // entries, and nothing is changed or unadvised.
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the container is kept here. The cast fails at once if the object does not support
        /// IConnectionPointContainer, and no connection point is requested until the first add.
        /// </summary>
        public __xnErrors_EventProvider(object RCWObj)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        /// <summary>
        /// Runs Finalize directly, then tells the GC not to call the finalizer for this object
        /// again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// This is the container taken from the runtime-callable wrapper passed to the constructor,
        /// and Init queries it each time it connects.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one advised helper per subscribed handler, in subscription order. It is null
        /// before the first add and after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// It is non-null exactly while at least one handler is advised, and add_OnError uses null
        /// here as its signal to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }
}
