/*
 * Declares a dual COM collection interface that holds CaoExtension items. Its members can
 * enumerate, look up, add, remove and clear items, and test whether one is present. Because it is
 * ComImport, the order of members fixes the vtable slots, so it must match the server's layout.
 */
namespace CAOLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [Guid("C5CD2D49-D7B9-4C6D-8D0D-56A566B78042"), ComImport, DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICaoExtensions : IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard new-enum ID; the custom marshaler wraps the object's
        /// IEnumVARIANT as an IEnumerator, so foreach works on the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch ID 0 makes Item the default member, in line with DefaultMember; Index travels
        /// as a VARIANT rather than as a typed value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        CaoExtension Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        CaoExtension Add([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4)]
        void Clear();
        [DispId(5)]
        bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
