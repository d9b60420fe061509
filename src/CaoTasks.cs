/*
 * Lets `new CaoTasks()` create a CaoTasksClass and call ICaoTasks members on it.
 */
namespace CAOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A2A35844-148B-4762-8B41-68015BBC26F7"), CoClass(typeof(CaoTasksClass))]
    public interface CaoTasks : ICaoTasks
    {
    }
}
