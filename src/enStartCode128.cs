/*
 * Offers start choices CaseA to CaseC plus Auto, with CaseA as value zero.
 */
namespace New_Studio
{
    enum enStartCode128 { CaseA, CaseB, CaseC ,Auto }
}
