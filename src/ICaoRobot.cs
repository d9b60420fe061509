/*
 * Declares a dual COM interface for a robot object. Its calls include per-axis acceleration and
 * speed, chucking, driving, moving to a pose, rotating, holding, halting and going home, along
 * with variable creation and named commands. Each call reaches the COM object by vtable slot in
 * declared order or by its dispatch ID.
 */
namespace CAOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("02105032-6AE1-4251-A72F-9AADC04F6659")]
    public interface ICaoRobot
    {
        [DispId(1), TypeLibFunc(1)]
        void _PutIndex([In] int newVal);
        /// <summary>
        /// When fDecel is omitted it is sent as 0f; both rates go as 32-bit floats.
        /// </summary>
        [DispId(10)]
        void Accelerate([In] int lAxis, [In] float fAccel, [In, Optional, DefaultParameterValue(0f)] float fDecel);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(11)]
        CaoVariable AddVariable([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        [DispId(12)]
        void Change([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(13)]
        void Chuck([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        /// <summary>
        /// lNo goes as a 32-bit int and fMov as a 32-bit float; only bstrOpt can be left out.
        /// </summary>
        [DispId(14)]
        void Drive([In] int lNo, [In] float fMov, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOpt);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Execute([MarshalAs(UnmanagedType.BStr), In] string bstrCommand, [MarshalAs(UnmanagedType.Struct), In, Optional] object vntParam);
        /// <summary>
        /// GoHome takes no arguments; a failing HRESULT from the object surfaces as an exception,
        /// as with every member here.
        /// </summary>
        [DispId(0x10)]
        void GoHome();
        [DispId(0x11)]
        void Halt([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOption);
        [DispId(0x12)]
        void Hold([In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOption);
        /// <summary>
        /// The pose is passed as a VARIANT, so its shape is left to the COM object; lComp goes as
        /// an int.
        /// </summary>
        [DispId(0x13)]
        void Move([In] int lComp, [In, MarshalAs(UnmanagedType.Struct)] object vntPose, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOpt);
        /// <summary>
        /// Both vntRotSuf and vntPivot go as VARIANTs beside the float angle; all arguments except
        /// bstrOpt must be supplied.
        /// </summary>
        [DispId(20)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object vntRotSuf, [In] float fDeg, [In, MarshalAs(UnmanagedType.Struct)] object vntPivot, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(null)] string bstrOpt);
        [DispId(0x15)]
        void Speed([In] int lAxis, [In] float fSpeed);
        [DispId(0x16)]
        void Unchuck([Optional, MarshalAs(UnmanagedType.BStr), In, DefaultParameterValue(null)] string bstrOption);
        [DispId(0x17)]
        void Unhold([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(null)] string bstrOption);
    }
}
