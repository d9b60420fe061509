/*
 * Lets `new CaoRobot()` create a CaoRobotClass and call ICaoRobot members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("02105032-6AE1-4251-A72F-9AADC04F6659"), CoClass(typeof(CaoRobotClass))]
    public interface CaoRobot : ICaoRobot
    {
    }
}
