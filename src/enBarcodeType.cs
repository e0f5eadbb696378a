/*
 * Enumerates the barcode kinds, with JAN8 as value zero, so a field left unset holds JAN8.
 */
namespace New_Studio
{
    enum enBarcodeType { JAN8, JAN8_A2, JAN8_A5, JAN13, JAN13_A2, JAN13_A5, NW7, ITF_Int, ITF_Ind, Code39, Code128, UPCA, UPCA_A2, UPCA_A5, UPCE, UPCE_A2, UPCE_A5, EAN128, EAN128_SSCC18, Code93, Code39_Full, RSS, RSS_Truncated, RSS_Stacked, RSS_Stacked_Omni, RSS_Limited, RSS_Expanded }
}
