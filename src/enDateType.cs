/*
 * Enumerates date and time field kinds, with Y as value zero, so an unset field holds Y, and
 * members grouped one kind per line.
 */
namespace New_Studio
{
    enum enDateType
    {
        Y, YY, YYYY,
        M, MM, M_ENG, M_Cus,
        D, DD, D_Cus,
        H12, HH12, AMPM,
        H24, HH24,
        N, NN,
        Text,
        Week1_6, Week1_53, Week1_53_ISO, Week01_53, Week01_53_ISO,
        Day, Day_ENG, Day_Cus, M_ENG_3,
        S, SS
    }
}
