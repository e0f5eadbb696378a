/*
 * Offers two choices, with Monotone as value zero, so unset fields mean Monotone.
 */
namespace New_Studio
{
    enum enColorType { Monotone, Color }
}
