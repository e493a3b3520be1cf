/*
 * A small borderless popup that shows the user's daily free-download figures and offers four
 * actions: recharge, edit account, membership and switch account. On load it subscribes to
 * UserModel.PropChanged, asks UserBLL to refresh the user's points, then copies DownloadNumber and
 * DownloadCount into the two number labels. After that, change notifications keep those labels
 * current. When the popup loses activation it unsubscribes, closes and disposes itself. Because
 * the backing fields are static, the last values shown are shared by every instance.
 */
using BLL;
using DSkin.DirectUI;
using Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyviTro.EcoForm
{
    public partial class EcoUserInfoForm : EcoBaseForm
    {
        public EcoUserInfoForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UserBLL userBll = new UserBLL();
            // The handler is attached before the refresh, so any change notification raised during
            // RefreshUserPoint reaches the labels. The direct assignments that follow also cover
            // values that did not change.
            UserModel.PropChanged += UserModel_PropChanged;
            userBll.RefreshUserPoint();
            Limit = UserModel.DownloadNumber;
            Count = UserModel.DownloadCount;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="propName"></param>
        private void UserModel_PropChanged(string propName)
        {
            // Only these two property names update a label; any other name is ignored.
            switch (propName)
            {
                case "DownloadNumber":
                    Limit = UserModel.DownloadNumber;
                    break;
                case "DownloadCount":
                    Count = UserModel.DownloadCount;
                    break;
            }
        }

        //----------------------------------绑定属性-------------------------------//

        /// <summary>
        /// 免费下载次数上限
        /// </summary>
        private static Int32 _Limit = 0;
        /// <summary>
        /// The setter updates both the static field and the label text, so a value of 10 displays
        /// as "10".
        /// </summary>
        public Int32 Limit
        {
            get { return _Limit; }
            set { _Limit = value; Lab_Limit.Text = value.ToString(); }
        }

        /// <summary>
        /// 免费下载次数计数
        /// </summary>
        private static Int32 _Count = 0;
        public Int32 Count
        {
            get { return _Count; }
            set { _Count = value; Lab_Count.Text = value.ToString(); }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // The handler is detached first, so later notifications cannot reach this form's
            // labels after it is disposed.
            UserModel.PropChanged -= UserModel_PropChanged;
            this.Close();
            this.Dispose();
        }

        private void Btn_Switch_MouseClick(object sender, DuiMouseEventArgs e)
        {
            UserBLL userBll = new UserBLL();
            userBll.QuitLogin();
            UserModel.IsLogin = false;
            EcoLoginForm lgf = new EcoLoginForm();
            // The popup closes first: owned by it, the dialog would go with it when the popup
            // closes itself on losing the focus to the dialog. The main window then owns it.
            this.Close();
            lgf.ShowDialog();
            lgf.Dispose();
        }

        /// <summary>
        /// All four buttons share this handler and the leave handler below. Hover sets a light grey
        /// background, and leaving restores a transparent one.
        /// </summary>
        private void duiButton2_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((DuiBaseControl)sender).BackColor = System.Drawing.Color.FromArgb(233, 233, 233);

        }

        private void duiButton2_MouseLeave(object sender, EventArgs e)
        {
            ((DuiBaseControl)sender).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Each of the three link buttons opens its own fixed page through NetHelper.OpenUrl.
        /// </summary>
        private void Btn_Recharge_MouseClick(object sender, DuiMouseEventArgs e)
        {
            Tool.NetHelper.OpenUrl("http://www.portal.example/uzone/recharge.html");
        }

        private void Btn_Account_MouseClick(object sender, DuiMouseEventArgs e)
        {
            Tool.NetHelper.OpenUrl("http://www.portal.example/uzone/accountedit.html");
        }

        private void Btn_Member_MouseClick(object sender, DuiMouseEventArgs e)
        {
            Tool.NetHelper.OpenUrl("http://www.portal.example/uzone/member.html");
        }
    }
}
