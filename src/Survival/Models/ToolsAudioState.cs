/*
 * Tool audio states across an action, None being the default.
 */
namespace Survival.Models
{
    public enum ToolsAudioState
    {
        None,
        InAction,
        Action,
        DoneOutAction,
        FailOutAction,
    }
}
