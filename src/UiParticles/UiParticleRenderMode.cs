/*
 * UI particle render modes; Billboard is the zero default.
 */
namespace UiParticles
{
    public enum UiParticleRenderMode
    {   
        Billboard,
        StreachedBillboard,
    }
}
