/*
 * Contract with one OnClick method for clickable buttons.
 */
namespace Survival.Widgets.UI.Button.Interfaces
{
    public interface IWorldButton
    {
        void OnClick ();
    }
}
