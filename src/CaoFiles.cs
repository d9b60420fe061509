/*
 * Lets `new CaoFiles()` create a CaoFilesClass and call ICaoFiles members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("9F1E5EAF-4C53-4718-9D79-EFC3F8758D02"), CoClass(typeof(CaoFilesClass))]
    public interface CaoFiles : ICaoFiles
    {
    }
}
