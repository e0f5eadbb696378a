/*
 * Lists five printer selection modes, with DURAWin as value zero.
 */
namespace New_Studio
{
    enum enSelectPriType { DURAWin, OtherWin, FormatOnly, Command, TECWin }
}
