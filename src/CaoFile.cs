/*
 * Lets `new CaoFile()` create a CaoFileClass and call ICaoFile members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("9A4617D6-3E02-499D-A1B9-3D33BCA0569F"), CoClass(typeof(CaoFileClass))]
    public interface CaoFile : ICaoFile
    {
    }
}
