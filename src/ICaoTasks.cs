/*
 * Declares a dual COM collection interface that holds CaoTask items. Its members enumerate, index,
 * add, remove and clear tasks, and test membership. Both the member order and the dispatch IDs
 * have to match the COM object.
 */
namespace CAOLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), Guid("A2A35844-148B-4762-8B41-68015BBC26F7"), ComImport]
    public interface ICaoTasks : IEnumerable
    {
        /// <summary>
        /// The standard new-enum dispatch ID (-4) and EnumeratorToEnumVariantMarshaler make the
        /// collection usable with foreach.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Item is the default member at dispatch ID 0, and it takes its index as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        CaoTask Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Add returns the new task as a CaoTask interface; bstrOption can be omitted and is then
        /// sent as a null BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        CaoTask Add([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4)]
        void Clear();
        [DispId(5)]
        bool IsMember([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
