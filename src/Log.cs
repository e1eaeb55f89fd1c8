/*
 * One log entry of a run; AppSession.Logs and SetData hold a list of them.
 * No file reads or writes a member of it yet, so it has none.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
