/*
 * Lets `new CaoTask()` create a CaoTaskClass and call ICaoTask members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("CC23C152-1D58-4C70-BD1B-539FD0329AE2"), CoClass(typeof(CaoTaskClass))]
    public interface CaoTask : ICaoTask
    {
    }
}
