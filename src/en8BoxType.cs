/*
 * Lists none plus eight box position codes, with none as value zero.
 */
namespace New_Studio
{
    enum en8BoxType { none, UL, UR, BL, BR, UC, LC, RC, BC }
}
