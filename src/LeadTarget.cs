/*
 * One target a run collects from; AppSession.Targets holds a list of them.
 * No file reads or writes a member of it yet, so it has none.
 */
namespace Obsalin
{
    public class LeadTarget
    {
    }
}
