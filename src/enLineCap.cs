/*
 * Lists seven line end styles, with Flat as value zero.
 */
namespace New_Studio
{
    enum enLineCap { Flat, Round, Triangle, SquareAnchor, RoundAnchor, DiamondAnchor,ArrowAnchor }
}
