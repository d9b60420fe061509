/*
 * Lets `new CaoMessage()` create a CaoMessageClass and call ICaoMessage members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("964497C9-A444-48E3-AD6C-78B1FA5BE46F"), CoClass(typeof(CaoMessageClass))]
    public interface CaoMessage : ICaoMessage
    {
    }
}
