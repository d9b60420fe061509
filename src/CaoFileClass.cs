/*
 * Wraps the COM file object created from the listed CLSID, and every method is an extern call that
 * the runtime forwards to the native object. Strings are marshaled as BSTR and object values as
 * VARIANT. A file can create child files and variables under itself, be copied, moved or deleted,
 * run or execute a command, and report its variable names. Results come back as interface
 * wrappers, VARIANTs or BSTRs produced by the server. A failing HRESULT on any call is turned into
 * a .NET exception, since no method uses PreserveSig.
 */
namespace CAOLib
{
    /// <summary>
    /// The GUID is the CLSID used to activate the object. ClassInterfaceType.None stops the runtime
    /// from generating its own class interface, so callers work through the members declared here
    /// and through ICaoFile and CaoFile.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("B7466915-2234-4382-B9E7-DA74A34ACAFF")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CaoFileClass : ICaoFile, CaoFile
    {
        /// <summary>
        /// _PutIndex takes an int and is restricted, which hides it from type browsers and
        /// scripting. Its DispId 1 must match the server's type library for late-bound calls to
        /// reach it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _PutIndex([global::System.Runtime.InteropServices.InAttribute] int newVal);

        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property rather than an ordinary
        /// method, so languages with indexed properties see VariableNames with an option argument.
        /// The shape of the returned VARIANT is set by the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_VariableNames([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// AddFile returns a new CaoFile wrapper around the interface pointer the server hands
        /// back. The optional option string travels as a BSTR alongside the required name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CaoFile AddFile([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// AddVariable attaches a variable to this file and returns its CaoVariable wrapper, using
        /// the same name and option pair as AddFile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CaoVariable AddVariable([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Copy and Move take a target name plus an optional option string and return nothing.
        /// Success is signalled only by the absence of an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Copy([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Delete acts on this file itself and takes only the optional option string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Execute sends a command string with an optional VARIANT parameter. It returns whatever
        /// VARIANT the server produces, mapped to a managed object by the standard VARIANT
        /// conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Execute([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCommand, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntParam);

        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Run returns its result as a BSTR converted to a managed string. Its option string is
        /// optional, like the other option strings here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Run([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);
    }
}
