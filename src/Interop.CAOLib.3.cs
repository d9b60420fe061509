/*
 * Declares the managed views of a COM library's variable, workspace and event interfaces so that
 * .NET code can call into its native objects. Collection interfaces hand back element objects
 * through Item and Add, and a workspace creates controllers and runs commands. Callbacks flow the
 * other way: the native side raises ExecuteComplete and OnMessage on dispatch source interfaces,
 * and the paired _Event interfaces let C# code subscribe to them with ordinary events. The runtime
 * supplies every method body. A failing HRESULT returned by the native side surfaces as a managed
 * exception.
 */
namespace CAOLib {
    /// <summary>
    /// The Guid is the interface identifier that the runtime uses when it casts a COM object to
    /// this type, so it must match the native interface exactly. DefaultMember marks Value as the
    /// member that late-bound callers reach when they use the object without naming a member.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)4160), System.Reflection.DefaultMember("Value"), System.Runtime.InteropServices.Guid("3DC12940-6C7B-43E4-B375-136C3E6E7E3A")]
    public interface ICaoVariable {
        /// <summary>
        /// Methods of a ComImport interface map to native vtable slots in declaration order.
        /// Adding, removing or reordering members here changes which native method each call
        /// reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1), System.Runtime.InteropServices.TypeLibFunc((short)1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _PutIndex([System.Runtime.InteropServices.In] int newVal);
    }

    /// <summary>
    /// The collection is enumerable from C#, and Item is its default member. DispId 0 on Item
    /// matches that choice for callers that dispatch by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)4160), System.Reflection.DefaultMember("Item"), System.Runtime.InteropServices.Guid("8D392E7A-EB9E-46EF-86C6-8E7ACD0ECEAB")]
    public interface ICaoVariables : System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard new-enumerator member. The custom marshaler wraps the native
        /// enumerator returned here as a managed IEnumerator, so a foreach over the collection
        /// works. The new modifier hides the IEnumerable declaration so that this marshaled version
        /// is the one called.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc((short)1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Index is sent as a VARIANT, so the caller may pass any value the runtime can convert
        /// into one. Which keys are accepted, and what happens on a miss, is decided on the native
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CaoVariable Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In] object Index);
        /// <summary>
        /// Both strings travel as BSTRs. Because bstrOption is marked Optional, C# callers may
        /// leave it out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CaoVariable Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string bstrName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.In] string bstrOption);
        /// <summary>
        /// Remove takes the same VARIANT-style index as Item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In] object Index);
        [System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// IsMember lets a caller test an index before calling Item or Remove. The native side
        /// decides what those calls do when the index is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In] object Index);
    }

    /// <summary>
    /// This interface declares no DefaultMember, unlike the collection interfaces. Its first slot,
    /// _PutIndex, has the same shape as the one on ICaoVariable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)4160), System.Runtime.InteropServices.Guid("0ED07C17-B078-40CF-9B0F-3A4974DE55E5")]
    public interface ICaoWorkspace {
        [System.Runtime.InteropServices.DispId(1), System.Runtime.InteropServices.TypeLibFunc((short)1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _PutIndex([System.Runtime.InteropServices.In] int newVal);
        /// <summary>
        /// AddController returns the controller as a COM interface pointer. Only the first two
        /// strings are required; bstrMachine and bstrOption are Optional and may be omitted by C#
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CaoController AddController([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string bstrController, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string bstrProvider, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.In] string bstrMachine, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.In] string bstrOption);
        /// <summary>
        /// Execute sends a command name with an optional VARIANT argument. The VARIANT result comes
        /// back as a plain object, so callers must cast it to whatever type the command produces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Execute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string bstrCommand, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.In] object vntParam);
    }

    /// <summary>
    /// This is the workspace counterpart of ICaoVariables. It has the same DispIds and the same
    /// collection shape, but its elements are CaoWorkspace objects.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)4160), System.Reflection.DefaultMember("Item"), System.Runtime.InteropServices.Guid("8DCDFB4E-CF07-47CA-895F-DB1D5AFA8F74")]
    public interface ICaoWorkspaces : System.Collections.IEnumerable {
        /// <summary>
        /// As in ICaoVariables, the custom marshaler turns the native enumerator into an
        /// IEnumerator, so workspaces can be walked with foreach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4), System.Runtime.InteropServices.TypeLibFunc((short)1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Item is the default member through DispId 0. Its index is passed as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CaoWorkspace Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In] object Index);
        /// <summary>
        /// Add returns the new workspace as an interface pointer. bstrOption may be omitted by C#
        /// callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CaoWorkspace Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string bstrName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.In] string bstrOption);
        [System.Runtime.InteropServices.DispId(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In] object Index);
        [System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        [System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsMember([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In] object Index);
    }

    /// <summary>
    /// This is a callback interface that managed code can implement for the native side to call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)4160), System.Runtime.InteropServices.Guid("2B27BCBF-C3C2-45DD-BA66-8AC0FA898C1C")]
    public interface IEventSink {
        /// <summary>
        /// pVal is marshaled as a bare IUnknown, so the receiver gets an untyped object and must
        /// cast it. When lOption is omitted, DefaultParameterValue supplies 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In] object pVal, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] [System.Runtime.InteropServices.In] int lOption);
    }

    /// <summary>
    /// The handler type is ComVisible false, so it stays on the managed side and is never exported
    /// to COM. The managed event below uses it to deliver the command identifier.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICaoCommandsEvents_ExecuteCompleteEventHandler([System.Runtime.InteropServices.In] int lID);

    /// <summary>
    /// This is the native source interface for command events. It is dispatch-only, so the native
    /// side calls ExecuteComplete by DispId 1 rather than through a vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)4096), System.Runtime.InteropServices.InterfaceType((short)2), System.Runtime.InteropServices.Guid("DC17F478-F7B2-4CE7-819D-8EF34F70E351")]
    public interface _ICaoCommandsEvents {
        [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExecuteComplete([System.Runtime.InteropServices.In] int lID);
    }

    /// <summary>
    /// ComEventInterface pairs the source interface with the named event provider type. The runtime
    /// uses that provider to connect to the COM object's connection point when the first handler is
    /// added, and to disconnect after the last one is removed.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ICaoCommandsEvents), typeof(_ICaoCommandsEvents_EventProvider)), System.Runtime.InteropServices.ComVisible(false), System.Runtime.InteropServices.TypeLibType((short)16)]
    public interface _ICaoCommandsEvents_Event {
        /// <summary>
        /// The handler receives the lID that the native side passes to ExecuteComplete, which lets
        /// a caller match a completion to the command it started.
        /// </summary>
        event _ICaoCommandsEvents_ExecuteCompleteEventHandler ExecuteComplete;
    }

    /// <summary>
    /// The message arrives as a typed CaoMessage interface, so handlers can use it without a cast,
    /// unlike the IUnknown in IEventSink.OnMessage.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICaoControllerEvents_OnMessageEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] CaoMessage pICaoMess);

    /// <summary>
    /// This is the dispatch-only source interface for controller events. The native side raises
    /// OnMessage on it by DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)4096), System.Runtime.InteropServices.InterfaceType((short)2), System.Runtime.InteropServices.Guid("A7B43EF1-0215-4940-A6F6-21744B8CBA52")]
    public interface _ICaoControllerEvents {
        [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In] CaoMessage pICaoMess);
    }

    /// <summary>
    /// This plays the same role as _ICaoCommandsEvents_Event, but for controller messages. Adding
    /// or removing an OnMessage handler goes through the named event provider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ICaoControllerEvents), typeof(_ICaoControllerEvents_EventProvider)), System.Runtime.InteropServices.ComVisible(false), System.Runtime.InteropServices.TypeLibType((short)16)]
    public interface _ICaoControllerEvents_Event {
        /// <summary>
        /// Each message raised through the native OnMessage callback reaches every managed handler
        /// attached to this event.
        /// </summary>
        event _ICaoControllerEvents_OnMessageEventHandler OnMessage;
    }
}
