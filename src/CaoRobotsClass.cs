/*
 * Binds the COM collection of CaoRobot objects to a managed class, and the runtime forwards its
 * extern methods to the native object. Add creates a robot by name and optional option string,
 * while Item and IsMember look one up by a VARIANT index. Remove and Clear drop entries, and
 * GetEnumerator lets foreach walk them. The items live in the COM server, and failing HRESULTs
 * become exceptions.
 */
namespace CAOLib
{
    /// <summary>
    /// Activation uses this CLSID, and FCanCreate allows new CaoRobotsClass(). DefaultMember makes
    /// Item the member that late-bound callers reach when they index the object directly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("F6981128-7E0F-4159-86B0-7397EB1596A3")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CaoRobotsClass : ICaoRobots, CaoRobots, System.Collections.IEnumerable
    {
        /// <summary>
        /// The enumerator id -4 and the custom marshaler turn the server's IEnumVARIANT into an
        /// IEnumerator, so foreach yields each element as an object. FRestricted only hides the
        /// method from browsing tools.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound code can index the collection
        /// directly. Index is a VARIANT whose accepted kinds the server decides.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CaoRobot Item([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Add sends the name and optional option string as BSTRs and returns a CaoRobot wrapper
        /// for the created object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CaoRobot Add([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Remove and IsMember take the same VARIANT index that Item accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
}
