/*
 * Lists seven members, with Code39_MOD43 first at value zero.
 */
namespace New_Studio
{
    enum enRclDejit
    {
        Code39_MOD43,
        ITF_MOD10Wait3,
        codabar_MOD10,
        codabar_MOD11,
        codabar_MOD16,
        codabar_MOD1011,
        casecode128
    }
}
