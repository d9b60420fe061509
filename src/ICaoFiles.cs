/*
 * Declares a dual COM collection interface that holds CaoFile items. Its members enumerate, index,
 * add, remove and clear items, and test membership. Dispatch IDs and vtable order both have to
 * line up with the COM object.
 */
namespace CAOLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("9F1E5EAF-4C53-4718-9D79-EFC3F8758D02"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface ICaoFiles : IEnumerable
    {
        /// <summary>
        /// The new-enum dispatch ID (-4), together with EnumeratorToEnumVariantMarshaler, turns the
        /// server's IEnumVARIANT into an IEnumerator for foreach.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1), DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// As the default member (dispatch ID 0), Item is what late-bound callers reach by indexing
        /// the collection, and its key is sent as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        CaoFile Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        CaoFile Add([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOption);
        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4)]
        void Clear();
        [DispId(5)]
        bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
