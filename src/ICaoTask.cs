/*
 * Declares a dual COM interface for a task object: it adds variables, deletes the task, executes
 * named commands, and starts or stops the task with a mode and an option string. Calls go to the
 * COM object by vtable slot in declared order or by dispatch ID.
 */
namespace CAOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CC23C152-1D58-4C70-BD1B-539FD0329AE2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICaoTask
    {
        [DispId(1), TypeLibFunc(1)]
        void _PutIndex([In] int newVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11)]
        CaoVariable AddVariable([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [DispId(12)]
        void Delete([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd)]
        object Execute([MarshalAs(UnmanagedType.BStr), In] string bstrCommand, [MarshalAs(UnmanagedType.Struct), In, Optional] object vntParam);
        /// <summary>
        /// Start() with no arguments sends lMode 0 and a null BSTR option.
        /// </summary>
        [DispId(14)]
        void Start([In, Optional, DefaultParameterValue(0)] int lMode, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOption);
        /// <summary>
        /// Stop falls back to the same defaults as Start when its arguments are left out.
        /// </summary>
        [DispId(15)]
        void Stop([In, Optional, DefaultParameterValue(0)] int lMode, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
    }
}
