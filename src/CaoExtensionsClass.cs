/*
 * Binds the COM coclass with the listed CLSID to a managed class, so constructing it activates the
 * native collection object and the runtime forwards every method call to that object instead of
 * running it in .NET. The collection hands out CaoExtension items. Add creates one from a name and
 * an optional option string, and Item and IsMember look one up by a VARIANT index. Remove and
 * Clear drop entries, and GetEnumerator lets foreach walk them. No state is kept on the managed
 * side, because the collection contents live in the COM server.
 */
namespace CAOLib
{
    /// <summary>
    /// ComImport with this GUID means new CaoExtensionsClass() activates the registered COM class,
    /// and FCanCreate marks it as creatable. ClassInterfaceType.None keeps the runtime from
    /// generating a class interface, so callers work through the members shown and the implemented
    /// interfaces. DefaultMember names Item for late-bound indexing.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("0AF9CEC7-4F11-4EA4-8033-142CF4E45512")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CaoExtensionsClass : ICaoExtensions, CaoExtensions, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator id. The custom marshaler wraps the server's
        /// IEnumVARIANT as an IEnumerator, which is what makes foreach work. FRestricted hides the
        /// method from browsing tools but not from callers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default value member for late-bound clients. Index travels as a
        /// VARIANT, so the server decides which kinds and bounds it accepts. Because the method has
        /// no PreserveSig, a failing HRESULT surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CaoExtension Item([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Add passes the name and the optional option string as BSTRs. It returns a wrapper around
        /// the interface pointer the server hands back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CaoExtension Add([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// IsMember takes the same VARIANT index as Item and Remove and answers with a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsMember([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
}
