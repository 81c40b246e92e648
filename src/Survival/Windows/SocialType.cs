/*
 * Social link kinds; CommonSocial is the zero default value.
 */
namespace Survival.Windows
{
    public enum SocialType
    {
        CommonSocial,
        Instagram,
        Telegram,
    }
}
