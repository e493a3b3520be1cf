/*
 * Shows three filter buttons where only one is highlighted at a time, and passes each click on to
 * its own public event. The designer wires every button's Click to Btn_Click. The Load handler
 * then adds the per-button handlers, so each click first moves the highlight and then raises
 * AllBtnClicked, FreeBtnClicked or PaidBtnClicked. SelectBtn is the only shared state and starts
 * on Btn_All, which matches the designer's teal styling of that button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyviTro.EcoControlEX
{
    public partial class EcoModStateBar : DSkin.Controls.DSkinUserControl
    {       
        /// <summary>
        /// The button currently drawn as selected. It stays null until Load runs.
        /// </summary>
        private DSkin.Controls.DSkinButton SelectBtn;
        public EcoModStateBar()
        {
            InitializeComponent();
        }       
        private void EcoModStateBar_Load(object sender, EventArgs e)
        {
            SelectBtn = Btn_All;
            this.Btn_All.Click += Btn_All_Click;
            this.Btn_Free.Click += Btn_Free_Click;
            this.Btn_Paid.Click += Btn_Paid_Click;
        }

        [Description("全部模型"), Category("操作")]
        public event BtnClickHandle AllBtnClicked;
        [Description("高精模型"), Category("操作")]
        public event BtnClickHandle PaidBtnClicked;
        [Description("普通模型"), Category("操作")]
        public event BtnClickHandle FreeBtnClicked;       
        private void Btn_Paid_Click(object sender, EventArgs e)
        {
            if (PaidBtnClicked != null)
                PaidBtnClicked(sender, e);
        }
        private void Btn_Free_Click(object sender, EventArgs e)
        {
            if (FreeBtnClicked != null)
                FreeBtnClicked(sender, e);
        }
        private void Btn_All_Click(object sender, EventArgs e)
        {
            if (AllBtnClicked != null)
                AllBtnClicked(sender, e);

        }
        /// <summary>
        /// Example: with All selected, clicking Free turns Free teal and All gray. Clicking the
        /// already selected button changes no colors.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            if(SelectBtn != null && SelectBtn != sender)
            {
                (sender as DSkin.Controls.DSkinButton).ButtonBorderColor = Color.FromArgb(0, 187, 156);
                (sender as DSkin.Controls.DSkinButton).ForeColor = Color.FromArgb(0, 187, 156);

                SelectBtn.ButtonBorderColor = Color.Gray;
                SelectBtn.ForeColor = Color.Gray;
            }
            SelectBtn = sender as DSkin.Controls.DSkinButton;
        }

        /// <summary>
        /// 重置按钮状态
        /// </summary>
        public void ResetState()
        {
            // Moves the highlight back to All without raising AllBtnClicked, because only the
            // button's own Click reaches Btn_All_Click.
            Btn_Click(Btn_All, null);
        }
    }
}
