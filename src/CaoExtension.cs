/*
 * Lets `new CaoExtension()` create a CaoExtensionClass and call ICaoExtension members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A2E8AB44-325E-4FD8-8E92-55A91D213D19"), CoClass(typeof(CaoExtensionClass))]
    public interface CaoExtension : ICaoExtension
    {
    }
}
