/*
 * Lets `new CaoRobots()` create a CaoRobotsClass and call ICaoRobots members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("76CDDBA4-09E9-4292-95EF-1A5A85DCBEA9"), CoClass(typeof(CaoRobotsClass))]
    public interface CaoRobots : ICaoRobots
    {
    }
}
