/*
 * Lists the four QR error correction levels from L to H, with Level_L as value zero.
 */
namespace New_Studio
{
    enum enQRErrLevel { Level_L, Level_M, Level_Q, Level_H }
}
