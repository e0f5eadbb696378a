/*
 * Lists the part kinds, with none as value zero, so an unset part type means none.
 */
namespace New_Studio
{
    enum enPartsType { none, Text, Barcode, D2Code,Image, Link, Line, Box, Circle, Group }
}
