/*
 * インストーラーの業務クラスの基底。InitialProcess → MainProcess → PostProcess の制御は
 * 共通ライブラリ (007) の Milestone.Business.ControlProcessCommonBase と同じものを使う。
 */
namespace Installer.Base
{
    /// <summary>
    /// 制御処理基本処理 (Milestone.Business.ControlProcessCommonBase と同じ)
    /// </summary>
    public class ControlProcessCommonBase : Milestone.Business.ControlProcessCommonBase
    {
    }
}
