/*
 * Offers three modes, with NoDraw as value zero, so an unset field means NoDraw.
 */
namespace New_Studio
{
    enum enDrawMode { NoDraw, Draw, Reverse }
}
