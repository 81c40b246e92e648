/*
 * Respawn kinds, with None as the zero default value.
 */
namespace Survival.Controllers
{
    public enum RespawnType
    {
        None,
        NewGame,
        Video,
        Dublon,
    }
}
