// Stand-in for the UI library's IPanel; no line calls a member of it.
namespace Acme.Gui.Interfaces
{
    public interface IPanel
    {
    }
}
