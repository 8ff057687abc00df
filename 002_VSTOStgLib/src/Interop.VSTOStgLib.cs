#pragma warning disable 1591

namespace VSTOStgLib
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Hidden from type browsers, and with no class interface, so COM clients see this helper only
    /// through IVoidEvents.
    /// </summary>
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IVoidEvents_SinkHelper : IVoidEvents
    {
        
        /// <summary>
        /// Set to zero by the constructor; holds the cookie that identifies one sink's connection
        /// on the connection point.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create sink helpers.
        /// </summary>
        internal IVoidEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed class IVoidEvents_EventProvider : IVoidEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Assigned by the constructor and read by Init; Init fails if it is null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Untyped list for sink helpers, null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init stores the result of FindConnectionPoint.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Resolves the connection point for the event interface and starts an empty helper list,
        /// replacing any earlier list and its entries.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Guid(byte[]) requires exactly 16 bytes and reads the first three fields
            // little-endian, so byte order here differs from the usual text form.
            System.Guid tmpGuid = new System.Guid(new byte[] {
                        148,
                        138,
                        141,
                        39,
                        143,
                        255,
                        120,
                        71,
                        173,
                        233,
                        70,
                        46,
                        28,
                        6,
                        5,
                        210});
            // The ComTypes signature has no HRESULT return, so a container without this connection
            // point throws, and neither field below is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for objects that are not connection point
        /// containers; a null argument passes here and fails later in Init.
        /// </summary>
        public IVoidEvents_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }

        /// <summary>
        /// Runs finalization work on demand rather than waiting for the garbage collector.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected, so it is reached through reflection; invoking Object.Finalize
            // dispatches to the most derived override.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running the finalizer a second time after Dispose.
            System.GC.SuppressFinalize(this);
        }
    }
    
    #region Interface
    /// <summary>
    /// Calls go through dispatch IDs 1 and 2; the ID property is marshaled as a BSTR in both
    /// directions.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("C7E77B32-9A7D-4BC6-905C-2BE5ECF2B1AB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IRuntimeStorage
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string ID
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The callback is marshaled as a plain IUnknown, so the interface passes no particular
        /// callback type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        void SetCallback([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pRuntimeStorageCallback);
    }
    #endregion
    
    #region Interface
    /// <summary>
    /// IUnknown-based, so calls bind by vtable slot: the order of the three methods must match the
    /// native interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A07252BD-7714-4ED5-AA2B-94AAD3166B74")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IRuntimeStorageCallback
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Both arguments are marshaled as IDispatch, so they must be late-bindable COM objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartupForDesign([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDocument);
        
        /// <summary>
        /// The exception text crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DumpStorageExceptionInformation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExceptionDetails);
    }
    #endregion
    
    #region Interface
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("44FEDF56-05AA-4E10-8A6E-4174CF469FDC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISetPersistAppInfo
    {
        /// <summary>
        /// The single method takes any IUnknown; as a vtable interface, its position is fixed at
        /// the first slot after IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPersistAppInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pPersistAppInfo);
    }
    #endregion

    #region Interface
    /// <summary>
    /// Event source interface of the TrinStg control: the ID that IVoidEvents_EventProvider.Init
    /// looks up. The control raises no events, so it has no members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("278D8A94-FF8F-4778-ADE9-462E1C0605D2")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVoidEvents
    {
    }

    /// <summary>
    /// Managed side of IVoidEvents, implemented by IVoidEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IVoidEvents), typeof(IVoidEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IVoidEvents_Event
    {
    }

    /// <summary>
    /// Dispatch interface of the control, the one AxTrinStgClass casts GetOcx() to.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVoidDispatch
    {
    }
    #endregion
}
