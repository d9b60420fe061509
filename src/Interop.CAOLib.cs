/*
 * Declares managed wrappers for the CAOLib COM type library. Each interface tagged with CoClass is
 * paired with a ComImport class whose extern methods have no managed bodies; the runtime forwards
 * each call to the COM object using the method's DispId. The collection classes expose Item as the
 * default member and a GetEnumerator, so they can be indexed and walked with foreach. Events reach
 * managed code in two layers: an event provider finds the COM connection point and advises one
 * sink helper per subscribed delegate, and the sink's callback invokes that delegate. Removing the
 * last handler releases the connection point, so the next subscription looks it up again.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;
    using System;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The CoClass attribute lets callers write new CaoCommand() and receive a CaoCommandClass
    /// instance; the interface adds no members beyond ICaoCommand.
    /// </summary>
    [CoClass(typeof(CaoCommandClass))]
    [Guid("3DA3B42D-EA6A-468B-A57F-C375DEFD11E9")]
    [ComImport()]
    public interface CaoCommand : ICaoCommand
    {
    }

    /// <summary>
    /// Wrapper for the command object; because of ComImport and InternalCall, every member below is
    /// carried out by the COM object, not by managed code.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("9289DBE4-ADEC-4001-9CF0-C58C756B2E79")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class CaoCommandClass : ICaoCommand, CaoCommand
    {
        
        /// <summary>
        /// Takes the int by value and dispatches with ID 1; the same _PutIndex shape appears on the
        /// controller and extension wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1)]
        public virtual extern void _PutIndex([In()] int newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// lMode defaults to 0 when a C# caller leaves it out, so Execute() and Execute(0) send the
        /// same argument to the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Execute([In()] int lMode=0);
    }

    /// <summary>
    /// Combines the collection interface with the event interface, so one reference both reaches
    /// the commands and exposes ExecuteComplete.
    /// </summary>
    [CoClass(typeof(CaoCommandsClass))]
    [Guid("480CA4D6-ADCB-4CB4-812B-7E41BE891E03")]
    [ComImport()]
    public interface CaoCommands : ICaoCommands, _ICaoCommandsEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces names _ICaoCommandsEvents as the event source, written as the
    /// null-terminated list the attribute expects; that declaration is what ties the extern
    /// ExecuteComplete event to COM events.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("887FFEAF-3E41-4D54-A558-DE75E7E11B44")]
    [DefaultMember("Item")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CAOLib._ICaoCommandsEvents\0\0")]
    [ComImport()]
    public class CaoCommandsClass : ICaoCommands, CaoCommands, _ICaoCommandsEvents_Event, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Dispatch ID -4 is the COM new-enumerator ID; the custom marshaler turns the COM
        /// enumerator into a System.Collections.IEnumerator, which is what foreach over this
        /// collection uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"+
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Dispatch ID 0 is the COM default-value ID, matching DefaultMember("Item"); Index is
        /// marshaled as a VARIANT, so any value the COM collection accepts can be passed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoCommand Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Both strings travel as BSTRs and bstrOption may be omitted; the result comes back as the
        /// CaoCommand interface, the same type Item returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoCommand Add([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// Takes the same VARIANT index as Item, so whatever key finds an entry through Item can be
        /// passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Uses the same VARIANT index as Item and Remove and returns the COM answer as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool IsMember([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Declared extern with no managed backing field; adding or removing a handler is handed to
        /// the runtime's COM event support set up by ComSourceInterfaces.
        /// </summary>
        public virtual extern event _ICaoCommandsEvents_ExecuteCompleteEventHandler ExecuteComplete;
    }

    /// <summary>
    /// Like CaoCommands, joins the controller interface with its event interface so OnMessage is
    /// reachable from the same reference.
    /// </summary>
    [CoClass(typeof(CaoControllerClass))]
    [Guid("C94E794F-EC5B-43F2-879F-777A49E7305B")]
    [ComImport()]
    public interface CaoController : ICaoController, _ICaoControllerEvents_Event
    {
    }

    /// <summary>
    /// Controller wrapper; ComSourceInterfaces names _ICaoControllerEvents as the source of the
    /// OnMessage event declared at the bottom of the class.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("CAOLib._ICaoControllerEvents\0\0")]
    [Guid("D1BAA44E-9CA9-4075-8AD1-481AA21434A8")]
    [ComImport()]
    public class CaoControllerClass : ICaoController, CaoController, _ICaoControllerEvents_Event
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [TypeLibFunc(((short)(1)))]
        public virtual extern void _PutIndex([In()] int newVal);
        
        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property, so C# calls it as
        /// get_FileNames(option); the VARIANT result arrives as a plain object the caller has to
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_FileNames([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// Same getter pattern as get_FileNames, dispatched with ID 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_RobotNames([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// Same getter pattern as get_FileNames, dispatched with ID 13.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_TaskNames([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// Same getter pattern as get_FileNames, dispatched with ID 15.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_VariableNames([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// Same getter pattern as get_FileNames, dispatched with ID 17.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_CommandNames([Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// AddExtension, AddFile, AddRobot, AddTask, AddVariable and AddCommand all take a required
        /// name and an optional option string as BSTRs, and differ only in dispatch ID and in the
        /// interface type they return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoExtension AddExtension([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoRobot AddRobot([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoTask AddTask([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoVariable AddVariable([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoCommand AddCommand([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// Both the parameter and the result are VARIANTs, so vntParam and the return value are
        /// untyped objects; the engine and extension wrappers expose Execute with this same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Execute([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCommand, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object vntParam);
        
        /// <summary>
        /// Returns the same CaoMessage interface type that the OnMessage event hands to its
        /// handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoMessage GetMessage();
        
        /// <summary>
        /// Extern event with no managed body; handlers are wired through the runtime's COM event
        /// support for _ICaoControllerEvents.
        /// </summary>
        public virtual extern event _ICaoControllerEvents_OnMessageEventHandler OnMessage;
    }

    /// <summary>
    /// The CoClass attribute makes new CaoControllers() create a CaoControllersClass.
    /// </summary>
    [CoClass(typeof(CaoControllersClass))]
    [Guid("474B2753-9F06-41E0-840B-1F26B1AC1C2C")]
    [ComImport()]
    public interface CaoControllers : ICaoControllers
    {
    }

    /// <summary>
    /// Controller collection; unlike CaoCommandsClass it declares no event source, so it raises no
    /// managed events.
    /// </summary>
    [ClassInterface(((short)(0)))]
    [Guid("41C404BE-BFD1-40CE-8454-2F47E04A09B1")]
    [TypeLibType(((short)(2)))]
    [DefaultMember("Item")]
    [ComImport()]
    public class CaoControllersClass : ICaoControllers, CaoControllers, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Same new-enumerator pattern as CaoCommandsClass.GetEnumerator, giving foreach support
        /// over controllers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"+
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Default member, dispatch ID 0, looked up with a VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoController Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// bstrController and bstrProvider are required; bstrMachine and bstrOption may be omitted.
        /// The returned CaoController is the object on which the Add* methods, Execute and
        /// OnMessage are used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoController Add([In()] [MarshalAs(UnmanagedType.BStr)] string bstrController, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrProvider, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMachine, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool IsMember([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
    }

    /// <summary>
    /// The CoClass attribute makes new CaoEngineStatus() create a CaoEngineStatusClass.
    /// </summary>
    [CoClass(typeof(CaoEngineStatusClass))]
    [Guid("9B77D6E0-B941-4513-8A63-08C59C992991")]
    [ComImport()]
    public interface CaoEngineStatus : ICaoEngineStatus
    {
    }

    [ClassInterface(((short)(0)))]
    [TypeLibType(((short)(2)))]
    [Guid("F5E9B29C-E1D6-4F78-AC18-A85AE49DBBB2")]
    [ComImport()]
    public class CaoEngineStatusClass : ICaoEngineStatus, CaoEngineStatus
    {
        
        /// <summary>
        /// Parameterized getter whose key and result are both VARIANTs, so C# calls
        /// get_Values(name) and casts the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Values([In()] [MarshalAs(UnmanagedType.Struct)] object vntName);
    }

    /// <summary>
    /// The CoClass attribute makes new CaoEngine() create a CaoEngineClass.
    /// </summary>
    [CoClass(typeof(CaoEngineClass))]
    [Guid("5ACFD9FE-41F0-43F6-A0D6-C10C079315FC")]
    [ComImport()]
    public interface CaoEngine : ICaoEngine
    {
    }

    [ClassInterface(((short)(0)))]
    [Guid("60555F1B-E473-4250-BB43-933990FBECED")]
    [TypeLibType(((short)(2)))]
    [ComImport()]
    public class CaoEngineClass : ICaoEngine, CaoEngine
    {
        
        /// <summary>
        /// Same name-plus-optional-option shape as the controller's Add* methods, returning a
        /// CaoWorkspace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoWorkspace AddWorkspace([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        /// <summary>
        /// Same signature as CaoControllerClass.Execute, dispatched with ID 4 on the engine object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Execute([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCommand, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object vntParam);
    }

    /// <summary>
    /// Wrapper class for the CaoExtension interface that AddExtension returns; it offers the
    /// _PutIndex, AddVariable and Execute shapes also seen on the controller.
    /// </summary>
    [ClassInterface(((short)(0)))]
    [Guid("FE266A3E-9435-4F25-85E2-B4350A378B81")]
    [TypeLibType(((short)(2)))]
    [ComImport()]
    public class CaoExtensionClass : ICaoExtension, CaoExtension
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        [DispId(1)]
        public virtual extern void _PutIndex([In()] int newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CaoVariable AddVariable([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional()] [In()] [MarshalAs(UnmanagedType.BStr)] string bstrOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Execute([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCommand, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object vntParam);
    }

    /// <summary>
    /// Object handed to IConnectionPoint.Advise: COM calls ExecuteComplete on it through
    /// _ICaoCommandsEvents, and it passes the call on to the one delegate it holds.
    /// ClassInterfaceType.None exposes it to COM only through that interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICaoCommandsEvents_SinkHelper : _ICaoCommandsEvents
    {
        
        /// <summary>
        /// Assigned by the event provider just after Advise; the provider's remove accessor
        /// compares this field with the handler being removed.
        /// </summary>
        public _ICaoCommandsEvents_ExecuteCompleteEventHandler m_ExecuteCompleteDelegate;
        
        /// <summary>
        /// Cookie returned by Advise; the provider hands it back to Unadvise to detach exactly this
        /// sink.
        /// </summary>
        public int m_dwCookie;
        
        public void ExecuteComplete(int message)
        {
            // The provider calls Advise before it stores the delegate, so a callback arriving in
            // between finds null here and is dropped instead of throwing.
            if ((this.m_ExecuteCompleteDelegate != null))
            {
                this.m_ExecuteCompleteDelegate(message);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks; both fields start empty until the
        /// provider fills them in after Advise.
        /// </summary>
        internal _ICaoCommandsEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ExecuteCompleteDelegate = null;
        }
    }

    /// <summary>
    /// Same sink design as _ICaoCommandsEvents_SinkHelper, for the controller's OnMessage callback
    /// that carries a CaoMessage.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ICaoControllerEvents_SinkHelper : _ICaoControllerEvents
    {
        
        public _ICaoControllerEvents_OnMessageEventHandler m_OnMessageDelegate;
        
        public int m_dwCookie;
        
        public void OnMessage(CaoMessage message)
        {
            // Null check for the same reason as in the commands sink: Advise runs before the
            // delegate is stored.
            if ((this.m_OnMessageDelegate != null))
            {
                this.m_OnMessageDelegate(message);
            }
        }
        
        internal _ICaoControllerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnMessageDelegate = null;
        }
    }

    internal sealed partial class _ICaoCommandsEvents_EventProvider : _ICaoCommandsEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once in the constructor; Init uses it to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per subscription, in subscription order; null before the first add and
        /// again after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null also serves as the not-connected flag: add calls Init when it is null, and remove
        /// sets it back to null after the last handler leaves.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add with the monitor held; looks up the connection point for the events
        /// interface whose GUID the byte array builds, then starts an empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new System.Guid(new byte[] {
                        120,
                        244,
                        23,
                        220,
                        178,
                        247,
                        231,
                        76,
                        129,
                        157,
                        142,
                        243,
                        79,
                        112,
                        227,
                        81});
            // A failing HRESULT surfaces as an exception, leaving m_ConnectionPoint null so a
            // later add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(connectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        public event _ICaoCommandsEvents_ExecuteCompleteEventHandler ExecuteComplete
        {
            add
            {
                // Locks on the provider itself so add and remove never interleave; the finally
                // block releases the lock even if Init or Advise throws.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Each subscription gets its own sink and its own Advise, so adding the same
                    // delegate twice registers two sinks and each event invokes it twice.
                    _ICaoCommandsEvents_SinkHelper sinkHelper = new _ICaoCommandsEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the sink is never added to the list, so the list holds
                    // only advised sinks.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ExecuteCompleteDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means nothing is subscribed, so removing any handler does
                    // nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // count is read once; the loop breaks straight after RemoveAt, so the
                        // stale count never indexes past the shortened list.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count))
                        {
                            do
                            {
                                _ICaoCommandsEvents_SinkHelper sinkHelper = ((_ICaoCommandsEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if ((sinkHelper.m_ExecuteCompleteDelegate != null))
                                {
                                    // Delegate equality decides the match; only the first matching
                                    // sink is removed per call, so a handler added twice needs two
                                    // removals.
                                    if ((sinkHelper.m_ExecuteCompleteDelegate.Equals(value) != false))
                                    {
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        // Unadvise uses the cookie saved at add time so COM stops
                                        // calling this particular sink.
                                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                        // count is the size before RemoveAt, so count <= 1 means
                                        // the list is now empty. Example: with one sink, count is
                                        // 1, the connection point is released and both fields
                                        // reset, so the next add runs Init again; with two sinks,
                                        // count is 2 and the connection stays.
                                        if ((count <= 1))
                                        {
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                // If no sink matches after all count entries, the list is left
                                // unchanged and nothing is thrown.
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast to IConnectionPointContainer happens here, so an object without that interface
        /// fails at construction; the connection point itself is found lazily on the first add.
        /// </summary>
        public _ICaoCommandsEvents_EventProvider(object cp)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(cp));
        }
        
        public void Dispose()
        {
            // Runs the provider's Finalize cleanup directly, then SuppressFinalize stops the
            // garbage collector from running it a second time.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    internal sealed partial class _ICaoControllerEvents_EventProvider : _ICaoControllerEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once in the constructor and used by Init to find the OnMessage connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers for OnMessage subscribers; null before the first add and after the last
        /// remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected; add reconnects through Init, remove resets it after the last
        /// handler.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as the commands provider's Init, using the GUID built from this byte array
        /// for the controller events interface.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid eventsGuid = new System.Guid(new byte[] {
                        241,
                        62,
                        180,
                        167,
                        21,
                        2,
                        64,
                        73,
                        166,
                        246,
                        33,
                        116,
                        75,
                        140,
                        186,
                        82});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(connectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        public event _ICaoControllerEvents_OnMessageEventHandler OnMessage
        {
            add
            {
                // Same locking as the commands provider: add and remove are serialized on this
                // instance and released in finally.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // One sink and one Advise per subscription, so duplicate handlers are each
                    // called once per message.
                    _ICaoControllerEvents_SinkHelper sinkHelper = new _ICaoControllerEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnMessageDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Nothing subscribed means removal has no effect.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count))
                        {
                            do
                            {
                                _ICaoControllerEvents_SinkHelper sinkHelper = ((_ICaoControllerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if ((sinkHelper.m_OnMessageDelegate != null))
                                {
                                    // Only the first sink whose delegate equals value is removed;
                                    // the break stops the loop before the stale count matters.
                                    if ((sinkHelper.m_OnMessageDelegate.Equals(value) != false))
                                    {
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                        // count was taken before RemoveAt, so this branch runs
                                        // when the removed sink was the last one: the connection
                                        // point is released and the next add reconnects.
                                        if ((count <= 1))
                                        {
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Casts cp at construction; no COM connection is made until a handler is added.
        /// </summary>
        public _ICaoControllerEvents_EventProvider(object cp)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(cp));
        }
        
        public void Dispose()
        {
            // Runs Finalize cleanup now and suppresses the later finalizer call.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
