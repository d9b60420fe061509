/*
 * Declares a dual COM interface with two calls: Clear, and Reply, which sends any value back as a
 * VARIANT.
 */
namespace CAOLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("964497C9-A444-48E3-AD6C-78B1FA5BE46F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICaoMessage
    {
        [DispId(8)]
        void Clear();
        [DispId(9)]
        void Reply([MarshalAs(UnmanagedType.Struct)] object vntData);
    }
}
