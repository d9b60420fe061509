/*
 * Wraps the COM robot object created from the listed CLSID. Each method is an extern call that the
 * runtime forwards to the native object, so motion and state changes happen in the server, not
 * here. Calls fall into three groups: motion commands that take an int selector with float values
 * or VARIANT poses, commands that take only an optional option string, and general entry points
 * such as Execute and AddVariable. Any failing HRESULT from the server becomes a .NET exception,
 * so a rejected command does not return quietly.
 */
namespace CAOLib
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface. FCanCreate lets
    /// new CaoRobotClass() activate the object through this CLSID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("C486ACDD-451E-4FB5-A20B-3CC747F8CC2E")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CaoRobotClass : ICaoRobot, CaoRobot
    {
        /// <summary>
        /// _PutIndex is restricted so that browsers and scripting clients do not show it, and it
        /// takes a single int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _PutIndex([global::System.Runtime.InteropServices.InAttribute] int newVal);

        /// <summary>
        /// fDecel defaults to 0f in C#, so a C# caller that omits it sends 0 to the server. Both
        /// floats cross as 4-byte values, so a double must be narrowed by the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Accelerate([global::System.Runtime.InteropServices.InAttribute] int lAxis, [global::System.Runtime.InteropServices.InAttribute] float fAccel, [global::System.Runtime.InteropServices.InAttribute] float fDecel = 0f);

        /// <summary>
        /// AddVariable returns a CaoVariable wrapper for the interface the server creates under
        /// this robot. The option string is optional.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CaoVariable AddVariable([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Change takes a single required name, passed as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Change([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);

        /// <summary>
        /// Chuck, like Unchuck, Hold, Unhold and Halt, carries only an optional option string. Its
        /// effect is therefore set entirely by the server and that string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Chuck([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Drive pairs an int lNo with a float fMov. Unlike Accelerate's fDecel, bstrOpt has no C#
        /// default value, only the optional flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Drive([global::System.Runtime.InteropServices.InAttribute] int lNo, [global::System.Runtime.InteropServices.InAttribute] float fMov, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOpt);

        /// <summary>
        /// Execute returns the server's VARIANT result converted to a managed object. vntParam is
        /// optional and also travels as a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Execute([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCommand, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntParam);
        
        /// <summary>
        /// GoHome, like the other members, is reached by late-bound callers through its DispId,
        /// which must match the one in the server's type library.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GoHome();

        /// <summary>
        /// Halt and Hold return nothing, so success shows only as the absence of an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Halt([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hold([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        /// <summary>
        /// Move takes the pose as a VARIANT, so the caller may pass any value the standard
        /// conversion can turn into a VARIANT, such as a string or an array. The server checks
        /// whether that value is valid for lComp.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([global::System.Runtime.InteropServices.InAttribute] int lComp, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntPose, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOpt);

        /// <summary>
        /// Rotate takes two required VARIANTs around a float angle: vntRotSuf first, then fDeg,
        /// then vntPivot. Both VARIANT slots accept the same managed types, so swapping them still
        /// compiles and argument order must be kept by hand.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntRotSuf, [global::System.Runtime.InteropServices.InAttribute] float fDeg, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vntPivot, [global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOpt);

        /// <summary>
        /// Speed has no optional parameters, so both the int lAxis and the float fSpeed must be
        /// given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Speed([global::System.Runtime.InteropServices.InAttribute] int lAxis, [global::System.Runtime.InteropServices.InAttribute] float fSpeed);

        /// <summary>
        /// Unchuck and Unhold mirror Chuck and Hold, each taking only the optional option string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unchuck([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);

        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unhold([global::System.Runtime.InteropServices.InAttribute] [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOption);
    }
}
