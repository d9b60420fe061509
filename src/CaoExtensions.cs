/*
 * Lets `new CaoExtensions()` create a CaoExtensionsClass and call ICaoExtensions members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C5CD2D49-D7B9-4C6D-8D0D-56A566B78042"), CoClass(typeof(CaoExtensionsClass))]
    public interface CaoExtensions : ICaoExtensions
    {
    }
}
