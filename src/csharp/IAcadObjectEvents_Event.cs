/*
 * Declares a plain interface with no COM attributes or members.
 */
namespace AutoCAD
{
    public interface IAcadObjectEvents_Event
    {
    }
}
