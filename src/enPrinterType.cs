/*
 * Lists four printer targets, with None as value zero and so the unset default.
 */
namespace New_Studio
{
    enum enPrinterType {None,Windows,Com_Ishida,RCL}
}
