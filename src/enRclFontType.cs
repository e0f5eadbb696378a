/*
 * Lists 28 font choices prefixed D_, V_ or O_, with D_OCRB as value zero.
 */
namespace New_Studio
{
    enum enRclFontType { D_OCRB, D_XS, D_SS, D_S, D_M, D_L, D_B, D_K16, D_K24, D_Kna1, D_Kna2, D_N1, D_N2, V_Ro, V_10, V_11, V_43, O_K, O_Ascii, D_No1, D_No2, D_No3, D_No4, D_No5, D_Na1, D_Na2, D_OCRA, D_AP }
}
