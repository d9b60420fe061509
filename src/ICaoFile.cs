/*
 * Declares a dual COM interface for a file object: it reads variable names, adds child files and
 * variables, copies, deletes, moves and runs the file, and executes named commands. Calls go
 * straight to the COM object, by vtable slot in declared order or by the dispatch IDs given. For
 * that reason neither the order nor the IDs can change unless the server changes with them.
 */
namespace CAOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9A4617D6-3E02-499D-A1B9-3D33BCA0569F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICaoFile
    {
        /// <summary>
        /// Restricted by TypeLibFunc flag 1, so type-library browsers hide this setter.
        /// </summary>
        [DispId(1), TypeLibFunc(1)]
        void _PutIndex([In] int newVal);
        /// <summary>
        /// SpecialName marks this method as the getter of a VariableNames property that takes an
        /// optional option string; the result comes back as a VARIANT boxed into object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        object get_VariableNames([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x12)]
        CaoFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13)]
        CaoVariable AddVariable([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [DispId(20)]
        void Copy([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        /// <summary>
        /// With no option given, null is marshaled as a null BSTR.
        /// </summary>
        [DispId(0x15)]
        void Delete([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOption);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Execute([In, MarshalAs(UnmanagedType.BStr)] string bstrCommand, [In, MarshalAs(UnmanagedType.Struct), Optional] object vntParam);
        [DispId(0x17)]
        void Move([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        /// <summary>
        /// Run is the only member here that returns a string, marshaled back from a BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x18)]
        string Run([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOption);
    }
}
