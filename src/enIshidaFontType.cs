/*
 * Lists font choices in three runs: 13 unprefixed names, then 17 DURA_ names, then those 17 again
 * with a _600 suffix plus five more. Member values follow this order, with X20 as zero, so
 * inserting a member in the middle renumbers every later one.
 */
namespace New_Studio
{
    enum enIshidaFontType { X20, X21, X22, X23, X24, U, S, M, WB, WL, Kanji16, Kanji24, Outline, DURA_NO1, DURA_N2_OFF, DURA_N2_ON, DURA_XS, DURA_S, DURA_M, DURA_L, DURA_SS, DURA_OCRB, DURA_B, DURA_N1, DURA_NO2, DURA_NO3, DURA_NO4, DURA_NO5, DURA_NA1, DURA_NA2, DURA_NO1_600, DURA_N2_OFF_600, DURA_N2_ON_600, DURA_XS_600, DURA_S_600, DURA_M_600, DURA_L_600, DURA_SS_600, DURA_OCRB_600, DURA_B_600, DURA_N1_600, DURA_NO2_600, DURA_NO3_600, DURA_NO4_600, DURA_NO5_600, DURA_NA1_600, DURA_NA2_600, DURA_L_BOLD_600, DURA_S2_600, DURA_S3_600, DURA_T1_600, DURA_T2_600 }
}
