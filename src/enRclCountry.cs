/*
 * Lists ten country choices, with Japan as value zero and the unset default.
 */
namespace New_Studio
{
    enum enRclCountry { Japan,USA,UK,France,Sweden,Finland,Denmark,Italy,Germany,Spain }
}
