/*
 * Lists twenty selectable methods, with MOD10Wait3 as value zero, so an unset field holds it.
 */
namespace New_Studio
{
    enum enChkdejitType
    { MOD10Wait3,MOD10Wait2,MOD16,MOD43,Loons,
      CheckDR7,CheckDR8 ,CheckDR9 ,CheckDR10 ,
      CheckDSR7,CheckDSR8,CheckDSR9,CheckDSR10,
      CheckDR7_X,CheckDR8_X,CheckDR9_X,
      CheckDSR7_X,CheckDSR8_X,CheckDSR9_X,MOD34 }
}
