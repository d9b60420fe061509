/*
 * Declares a dual COM collection interface that holds CaoRobot items. Through it a caller can
 * enumerate, index, add, remove and clear robots, and check membership. The layout must mirror the
 * server, because the interface is ComImport.
 */
namespace CAOLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("76CDDBA4-09E9-4292-95EF-1A5A85DCBEA9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface ICaoRobots : IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 exposes the server enumerator; the custom marshaler adapts IEnumVARIANT
        /// to IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch ID 0 and DefaultMember make Item the default, with the index passed as a
        /// VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        CaoRobot Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        CaoRobot Add([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4)]
        void Clear();
        [DispId(5)]
        bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
