/*
 * Offers two unit choices, with dot as value zero and the unset default.
 */
namespace New_Studio
{
    enum enLineUnit { dot, mm_or_inch }
}
