/*
 * Offers two units, with Mili as value zero and so the unset default.
 */
namespace New_Studio
{
    enum enUnitCode { Mili, Inch }
}
