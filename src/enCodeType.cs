/*
 * Lists eight two-dimensional code kinds, with QRType1 as value zero.
 */
namespace New_Studio
{
    enum enCodeType { QRType1, QRType2, QRMicro, DMatrix_Square, DMatrix_Rect, PDF417_Standard, PDF417_Trancate, PDF417_Micro }
}
