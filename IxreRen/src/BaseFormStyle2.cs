using System.Windows.Forms;

namespace MideVan.Windows.Forms
{
    /// <summary>
    /// 窗体基类：带窗体模式的Form
    /// </summary>
    public class BaseFormStyle2 : Form
    {
        /// <summary>
        /// 窗体模式
        /// </summary>
        public enum FormMode
        {
            模式1,
            模式2
        }

        /// <summary>
        /// 窗体模式
        /// </summary>
        public FormMode Form模式 { get; set; }
    }
}
