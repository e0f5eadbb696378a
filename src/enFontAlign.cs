/*
 * Offers four alignment choices, with Left as value zero, so an unset field aligns Left.
 */
namespace New_Studio
{
    enum enFontAlign { Left,Right,Center,Equality }
}
