/*
 * Declares a dual COM interface that the runtime binds to the COM object, so calls go through the
 * vtable in declared order or through IDispatch by the dispatch IDs given. It can add a variable
 * by name and run a named command.
 */
namespace CAOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A2E8AB44-325E-4FD8-8E92-55A91D213D19"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICaoExtension
    {
        /// <summary>
        /// TypeLibFunc flag 1 marks this setter restricted, so scripting clients do not see it; the
        /// index is passed as a plain int.
        /// </summary>
        [DispId(1), TypeLibFunc(1)]
        void _PutIndex([In] int newVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10)]
        CaoVariable AddVariable([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Execute([In, MarshalAs(UnmanagedType.BStr)] string bstrCommand, [In, MarshalAs(UnmanagedType.Struct), Optional] object vntParam);
    }
}
