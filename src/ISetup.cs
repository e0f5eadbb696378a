/*
 * Declares a single edit call that receives the page setting object.
 */
namespace New_Studio
{
    /// <summary>
    /// クラスセットアップインターフェース
    /// </summary>
    interface ISetup
    {
        void PartsEdit(clsPageSetting ClassPageSetting);
    }
}
