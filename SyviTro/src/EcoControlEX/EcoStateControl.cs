/*
 * A side bar control that lets the user pick one of three resource categories and records the pick
 * in ResStatu. A left click on a category button first raises that button's own click event, then
 * sets ResStatu, which raises StatusChanged only if the value actually changes. Two other buttons
 * open a settings dialog or a fixed web address.
 */
using DSkin.Controls;
using SyviTro.EcoForm;
using Model.EcoEnum;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace SyviTro.EcoControlEX
{
    public partial class EcoStateControl : DSkinUserControl
    {
        #region 事件


        [Category("操作"), Description("在线分类按钮点击")]
        public event BtnClickHandle OnlineBtnClicked;

        [Category("操作"), Description("本地分类按钮点击")]
        public event BtnClickHandle LocalBtnClicked;

        [Category("操作"), Description("程序分类按钮点击")]
        public event BtnClickHandle AppBtnClicked;

        [Category("属性已更改"), Description("资源状态更改时触发")]
        public event EventHandler StatusChanged;

        /// <summary>
        /// Raises StatusChanged with this control as sender; when no handler is attached it does
        /// nothing.
        /// </summary>
        protected virtual void OnStatusChanged(EventArgs e)
        {
            if (StatusChanged != null)
            {
                StatusChanged(this, e);
            }
        }
        #endregion
        #region 属性
        /// <summary>
        /// Starts as Oline to match Btn_Online, which is checked at design time, so startup raises
        /// no StatusChanged.
        /// </summary>
        private ResStatus _ResStatu = ResStatus.Oline;
        /// <summary>
        /// 当前资源状态
        /// </summary>
        public ResStatus ResStatu
        {
            get { return _ResStatu; }
            set
            {
                // Clicking the category that is already selected sets the same value again, so no
                // StatusChanged is raised.
                if(_ResStatu!=value)
                {
                    _ResStatu = value;
                    this.OnStatusChanged(EventArgs.Empty);
                }
            }
        }
        #endregion
        public EcoStateControl()
        {
            InitializeComponent();
        }
        private void Btn_Setting_Click(object sender, EventArgs e)
        {
            EcoSettingsForm form = new EcoSettingsForm();
            // Modal, and owned by the window that hosts this control. A form shown with ShowDialog
            // is not disposed when it closes, hence the explicit Dispose.
            form.ShowDialog(this.TopLevelControl);
            form.Dispose();
        }

        private void Btn_QQ_Click(object sender, EventArgs e)
        {
            Tool.NetHelper.OpenUrl("http://wpa.qq.com/msgrd?v=3&uin=123456789&site=qq&menu=yes");
        }

        private void Btn_Online_MouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks are ignored.
            if (e.Button == MouseButtons.Left)
            {
                // The sender passed on is the radio button, not this control. Handlers run before
                // ResStatu changes, so they still see the previous status.
                if (this.OnlineBtnClicked != null)
                    this.OnlineBtnClicked(sender, new EventArgs());
                this.ResStatu = ResStatus.Oline;
            }
        }

        private void Btn_Local_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.LocalBtnClicked != null)
                    this.LocalBtnClicked(sender, new EventArgs());
                this.ResStatu = ResStatus.Local;
            }
        }
        private void Btn_App_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.AppBtnClicked != null)
                    this.AppBtnClicked(sender, new EventArgs());
                this.ResStatu = ResStatus.AppLib;
            }
        }
    }
}
