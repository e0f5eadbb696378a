/*
 * Offers two display choices, with Data as value zero and the default.
 */
namespace New_Studio
{
    enum enDispType { Data, ValName }
}
