using DSkin.Forms;

namespace SyviTro.EcoForm
{
    /// <summary>
    /// 云E库所有窗体的基类
    /// </summary>
    public class EcoBaseForm : DSkinForm
    {
    }
}
