/*
 * Lists ten printer models, with DURA_SR as value zero and the unset default.
 */
namespace New_Studio
{
    enum enRclPriType { DURA_SR, DURA_SRs,DURA_LP5320,DURA_LSP5300,DURA_LSP5310,DURA_R,DURA_SG,DURA_S,DURA_SR_RSS,DURA_SRs_RSS }
}
