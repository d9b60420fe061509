/*
 * Binds a COM type library into .NET so managed code can create and drive its objects. An engine
 * adds workspaces, a workspace adds controllers, and a controller adds variables, files, robots,
 * tasks, commands and extensions, each returned as a COM interface. Each CoClass-marked interface
 * lets C# apply new to it, which creates the matching class by that class's GUID. The collection
 * types share one shape: Item, Add, Remove, Clear, IsMember and an enumerator. No method has a
 * managed body; the runtime forwards each call to the COM object, marshalling strings as BSTR and
 * object arguments as VARIANT.
 */
namespace CAOLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Applying new to this interface creates a CaoVariableClass COM object through its class GUID
    /// and returns it as this interface; its members come from ICaoVariable.
    /// </summary>
    [ComImport, Guid("3DC12940-6C7B-43E4-B375-136C3E6E7E3A"), CoClass(typeof(CaoVariableClass))]
    public interface CaoVariable : ICaoVariable
    {
    }

    /// <summary>
    /// DefaultMember names Value as the default member. TypeLibType 2 is the FCanCreate flag,
    /// marking the class as creatable. ClassInterface None means no class interface is generated,
    /// so callers reach the object only through the interfaces it lists.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), ComImport, DefaultMember("Value"), Guid("2C9B6656-32D1-425C-AD61-536C5A07C773"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class CaoVariableClass : ICaoVariable, CaoVariable
    {
        /// <summary>
        /// TypeLibFunc 1 is the FRestricted flag, which hides this setter from callers that honour
        /// restricted members. The runtime supplies the body as a COM call on dispatch ID 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1)]
        public virtual extern void _PutIndex([In] int newVal);
    }

    /// <summary>
    /// Can be created through new in the same way, producing a CaoVariablesClass.
    /// </summary>
    [ComImport, Guid("8D392E7A-EB9E-46EF-86C6-8E7ACD0ECEAB"), CoClass(typeof(CaoVariablesClass))]
    public interface CaoVariables : ICaoVariables
    {
    }

    /// <summary>
    /// Implementing IEnumerable lets foreach walk the collection through the GetEnumerator member
    /// below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), ComImport, Guid("5691304F-610A-4645-8D58-64138E059824"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), TypeLibType((short) 2)]
    public class CaoVariablesClass : ICaoVariables, CaoVariables, IEnumerable
    {
        /// <summary>
        /// Dispatch ID 0 is the COM value member, matching DefaultMember Item. The index travels as
        /// a VARIANT, so the COM side decides which index types it accepts.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoVariable Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum member. The custom marshaler wraps the COM
        /// enumerator returned here as a .NET IEnumerator, which is what lets foreach work.
        /// </summary>
        [TypeLibFunc((short) 1), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Creates a named variable in the collection and returns it; bstrOption may be omitted and
        /// is passed through as a BSTR.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoVariable Add([MarshalAs(UnmanagedType.BStr), In] string bstrName, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrOption);
        /// <summary>
        /// Removes the entry that the VARIANT index selects, using the same index form as Item.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        /// <summary>
        /// Reports whether the VARIANT index selects an entry, with the same index form as Item and
        /// Remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern bool IsMember([MarshalAs(UnmanagedType.Struct), In] object Index);
    }

    /// <summary>
    /// Applying new to this interface creates a CaoWorkspaceClass, the object through which
    /// controllers are added.
    /// </summary>
    [ComImport, Guid("0ED07C17-B078-40CF-9B0F-3A4974DE55E5"), CoClass(typeof(CaoWorkspaceClass))]
    public interface CaoWorkspace : ICaoWorkspace
    {
    }

    /// <summary>
    /// A creatable class (TypeLibType 2); unlike the collection classes it names no default member.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), ClassInterface(ClassInterfaceType.None), Guid("22FC99B8-9C3A-48C9-9F4D-8EEE16ED365A"), TypeLibType((short) 2), ComImport]
    public class CaoWorkspaceClass : ICaoWorkspace, CaoWorkspace
    {
        /// <summary>
        /// Restricted setter on dispatch ID 1, with the same slot and flag as in CaoVariableClass.
        /// </summary>
        [DispId(1), TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _PutIndex([In] int newVal);
        /// <summary>
        /// Connects a controller by name through the named provider; bstrMachine and bstrOption may
        /// be omitted. The result is the CaoController interface on which variables, tasks and
        /// other children are added.
        /// </summary>
        [DispId(6)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CaoController AddController([MarshalAs(UnmanagedType.BStr), In] string bstrController, [MarshalAs(UnmanagedType.BStr), In] string bstrProvider, [MarshalAs(UnmanagedType.BStr), In, Optional] string bstrMachine, [MarshalAs(UnmanagedType.BStr), Optional, In] string bstrOption);
        /// <summary>
        /// Sends a command string with an optional VARIANT parameter. It returns whatever VARIANT
        /// the COM side produces, so callers must inspect or cast the object's type.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Execute([MarshalAs(UnmanagedType.BStr), In] string bstrCommand, [Optional, In, MarshalAs(UnmanagedType.Struct)] object vntParam);
    }

    /// <summary>
    /// Applying new to this interface creates a CaoWorkspacesClass collection.
    /// </summary>
    [ComImport, Guid("8DCDFB4E-CF07-47CA-895F-DB1D5AFA8F74"), CoClass(typeof(CaoWorkspacesClass))]
    public interface CaoWorkspaces : ICaoWorkspaces
    {
    }

    /// <summary>
    /// Uses the same collection layout and dispatch IDs as CaoVariablesClass, typed for workspaces.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("F7430785-4EC2-4193-8552-F5CB2D6BE732"), TypeLibType((short) 2), ComImport]
    public class CaoWorkspacesClass : ICaoWorkspaces, CaoWorkspaces, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoWorkspace Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Dispatch ID -4, restricted by TypeLibFunc 1, and converted to an IEnumerator by the same
        /// custom marshaler.
        /// </summary>
        [TypeLibFunc((short) 1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Adds a workspace under bstrName; bstrOption may be omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][DispId(2)]
        public virtual extern CaoWorkspace Add([MarshalAs(UnmanagedType.BStr), In] string bstrName, [Optional, In, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// Applying new to this interface creates an EventSinkClass.
    /// </summary>
    [ComImport, Guid("2B27BCBF-C3C2-45DD-BA66-8AC0FA898C1C"), CoClass(typeof(EventSinkClass))]
    public interface EventSink : IEventSink
    {
    }

    /// <summary>
    /// A creatable class whose single declared member receives messages.
    /// </summary>
    [StructLayout(LayoutKind.Sequential), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2), Guid("12654E13-F7BC-4F1A-831D-A7A93E733CB7"), ComImport]
    public class EventSinkClass : IEventSink, EventSink
    {
        /// <summary>
        /// Takes the message object as a raw IUnknown pointer; lOption defaults to 0 when the
        /// caller omits it.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OnMessage([MarshalAs(UnmanagedType.IUnknown), In] object pVal, [In] int lOption = 0);
    }

    /// <summary>
    /// TypeLibType 0x1040 combines FDual and FDispatchable, so the interface can be called through
    /// its vtable or through IDispatch. Vtable slots follow declaration order, so members here must
    /// not be reordered, and no members may be inserted between them.
    /// </summary>
    [Guid("3DA3B42D-EA6A-468B-A57F-C375DEFD11E9"), TypeLibType((short) 0x1040), ComImport]
    public interface ICaoCommand
    {
        /// <summary>
        /// Restricted index setter on dispatch ID 1, as in the classes above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), TypeLibFunc((short) 1)]
        void _PutIndex([In] int newVal);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
        /// <summary>
        /// lMode defaults to 0 when omitted; the COM side decides what other values mean.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Execute([In] int lMode = 0);
    }

    /// <summary>
    /// A dual collection interface with the same Item, Add, Remove, Clear, IsMember and enumerator
    /// dispatch IDs as the collection classes, typed for commands. Inheriting IEnumerable lets
    /// foreach use GetEnumerator.
    /// </summary>
    [DefaultMember("Item"), TypeLibType((short) 0x1040), Guid("480CA4D6-ADCB-4CB4-812B-7E41BE891E03"), ComImport]
    public interface ICaoCommands : IEnumerable
    {
        /// <summary>
        /// Declared first, so it takes the first vtable slot after the IDispatch methods; the
        /// marshaler turns the COM enumerator into an IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][TypeLibFunc((short) 1)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch ID 0 makes Item the value member, matching DefaultMember on the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][DispId(0)]
        CaoCommand Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Adds a named command and returns it; bstrOption may be omitted.
        /// </summary>
        [DispId(2)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CaoCommand Add([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional, In, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// Reports whether the VARIANT index selects a command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
    /// <summary>
    /// Controller client object
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("C94E794F-EC5B-43F2-879F-777A49E7305B"), ComImport]
    public interface ICaoController
    {
        /// <summary>
        /// Restricted index setter on dispatch ID 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 1), DispId(1)]
        void _PutIndex([In] int newVal);
        /// <summary>
        /// These get_ methods are property getters that take an optional option string. Each
        /// returns a VARIANT, so the caller must inspect or cast the object to read the names.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object get_FileNames([In, MarshalAs(UnmanagedType.BStr), Optional] string bstrOption);
        [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        object get_RobotNames([MarshalAs(UnmanagedType.BStr), Optional, In] string bstrOption);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object get_TaskNames([Optional, In, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        [return: MarshalAs(UnmanagedType.Struct)][DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object get_VariableNames([Optional, MarshalAs(UnmanagedType.BStr), In] string bstrOption);
        [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        object get_CommandNames([MarshalAs(UnmanagedType.BStr), In, Optional] string bstrOption);
        /// <summary>
        /// Each Add method from here on creates a named child of this controller and returns that
        /// child's interface; bstrOption may be omitted in each.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        CaoExtension AddExtension([MarshalAs(UnmanagedType.BStr), In] string bstrName, [MarshalAs(UnmanagedType.BStr), In, Optional] string bstrOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][DispId(0x15)]
        CaoFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional, In, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CaoRobot AddRobot([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional, In, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)][return: MarshalAs(UnmanagedType.Interface)]
        CaoTask AddTask([MarshalAs(UnmanagedType.BStr), In] string bstrName, [Optional, MarshalAs(UnmanagedType.BStr), In] string bstrOption);
        [DispId(0x18)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CaoVariable AddVariable([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        CaoCommand AddCommand([MarshalAs(UnmanagedType.BStr), In] string bstrName, [MarshalAs(UnmanagedType.BStr), In, Optional] string bstrOption);
        /// <summary>
        /// Runs a command string on the controller with an optional VARIANT parameter and returns a
        /// VARIANT result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)][DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Execute([In, MarshalAs(UnmanagedType.BStr)] string bstrCommand, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vntParam);
        /// <summary>
        /// Takes no arguments and returns a CaoMessage interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)][return: MarshalAs(UnmanagedType.Interface)]
        CaoMessage GetMessage();
    }

    /// <summary>
    /// A dual collection of controllers with the shared collection dispatch IDs. Unlike the other
    /// collections, Add takes a controller name and a provider plus an optional machine and option,
    /// as AddController on CaoWorkspaceClass does.
    /// </summary>
    [Guid("474B2753-9F06-41E0-840B-1F26B1AC1C2C"), TypeLibType((short) 0x1040), DefaultMember("Item"), ComImport]
    public interface ICaoControllers : IEnumerable
    {
        [DispId(-4), TypeLibFunc((short) 1)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][DispId(0)]
        CaoController Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)][DispId(2)]
        CaoController Add([In, MarshalAs(UnmanagedType.BStr)] string bstrController, [In, MarshalAs(UnmanagedType.BStr)] string bstrProvider, [Optional, In, MarshalAs(UnmanagedType.BStr)] string bstrMachine, [Optional, In, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void Clear();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsMember([MarshalAs(UnmanagedType.Struct), In] object Index);
    }

    /// <summary>
    /// Top of the object chain: AddWorkspace creates the workspaces under which controllers are
    /// added.
    /// </summary>
    [Guid("5ACFD9FE-41F0-43F6-A0D6-C10C079315FC"), TypeLibType((short) 0x1040), ComImport]
    public interface ICaoEngine
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        CaoWorkspace AddWorkspace([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Optional, MarshalAs(UnmanagedType.BStr)] string bstrOption);
        /// <summary>
        /// Engine-level command with an optional VARIANT parameter and a VARIANT result, like
        /// Execute on workspaces and controllers.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
        object Execute([MarshalAs(UnmanagedType.BStr), In] string bstrCommand, [In, MarshalAs(UnmanagedType.Struct), Optional] object vntParam);
    }

    /// <summary>
    /// A dual interface that exposes a single parameterized getter.
    /// </summary>
    [Guid("9B77D6E0-B941-4513-8A63-08C59C992991"), TypeLibType((short) 0x1040), ComImport]
    public interface ICaoEngineStatus
    {
        /// <summary>
        /// The name is passed as a VARIANT and the value comes back as a VARIANT, so the COM side
        /// decides both types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)][return: MarshalAs(UnmanagedType.Struct)]
        object get_Values([MarshalAs(UnmanagedType.Struct), In] object vntName);
    }
}
