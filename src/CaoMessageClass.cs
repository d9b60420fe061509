/*
 * Wraps the COM message object created from the listed CLSID. Clear and Reply are extern calls
 * forwarded to the native object, and Reply sends its data as a VARIANT, so any managed value the
 * standard conversion accepts can be passed.
 */
namespace CAOLib
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("4F2F3700-71C8-452A-81AC-5A8539B8A5C6")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CaoMessageClass : ICaoMessage, CaoMessage
    {
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Reply's parameter has no InAttribute, but by-value parameters are passed in only by
        /// default.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reply([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntData);
    }
}
