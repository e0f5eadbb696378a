/*
 * Lists eight members, each naming a start point and an end point, with UL_To_BR as value zero.
 */
namespace New_Studio
{
    enum enLineType { UL_To_BR, UR_To_BL, BR_To_UL, BL_To_UR, L_To_R, U_To_B, R_To_L, B_To_U }
}
