/*
 * Main window of a resource library: a category tree on the left, a search bar and a paged file
 * list on the right, and a tray icon with a menu. OnLoad fetches the model and material groups and
 * the downloaded-file lists on a pool thread, then binds the trees on the UI thread. A tree node
 * click loads that node's files off the UI thread and binds them to the list. A switch of resource
 * status resets the list and the search box, and sets the class and toolbar. Closing only hides
 * the window; the tray Exit item disposes it and ends the message loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyviTro.EcoInterface;
using Model;
using SyviTro.EcoControlEX;
using SyviTro.EcoTemplate;
using BLL;
using Model.EcoEnum;
using System.Threading;

namespace SyviTro.EcoForm
{
    /// <summary>
    /// 云E库主界面
    /// </summary>
    public class EcoMainForm : EcoBaseForm
    {
        /// <summary>
        /// InitializeComponent creates, lays out and wires these four controls; the handlers below
        /// read and set their state.
        /// </summary>
        EcoSearchControl ecoSearchControl1;
        DSkin.Controls.DSkinDragBar dSkinDragBar1;
        EcoListBoxControl ecoListBoxControl1;
        EcoClassControl ecoClassControl1;

        public EcoMainForm()
        {
            InitializeComponent();
            // Under Mono, NotifyIcon(IContainer) does not add the icon to the container; added
            // here, the tray icon is disposed with the form on every way out.
            this.components.Add(this.notifyIcon1);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Created on the UI thread and captured by the pool-thread lambda, which is its only
            // user.
            AppConfigBLL acb = new AppConfigBLL();
            // Loading the category groups, the startup settings and the downloaded-file cache runs
            // on a pool thread so the window can appear first; only the tree binding returns to
            // the UI thread through Invoke.
            ThreadPool.QueueUserWorkItem(t =>
            {
                // Both group lists are fetched before Invoke, so the UI thread only binds data
                // that is already loaded.
                List<EcoClassNode> ModList = ResTypeBLL.GetOlGroup(ResClass.Model);
                List<EcoClassNode> MatList = ResTypeBLL.GetOlGroup(ResClass.Material);
                // 预处理配置文件和相关缓存
                acb.StartupSetting(Application.StartupPath);
                // 重设已下载缓存
                ResetDownloadedData();
                // 绑定
                this.Invoke(new MethodInvoker(() =>
                {
                    // 绑定树链表
                    ecoClassControl1.ModNode.DataBinding(typeof(EcoTreeSubNode), typeof(EcoTreeSubSubNode), ModList);
                    // The material tree uses EcoTreeSubSubNode at both levels, while the model
                    // tree uses EcoTreeSubNode at the first level.
                    ecoClassControl1.MatNode.DataBinding(typeof(EcoTreeSubSubNode), typeof(EcoTreeSubSubNode), MatList);
                }));
            });
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Cancelling every close keeps the form and its controls alive so the tray icon can
            // show it again; the ways out are the tray Exit item, which disposes the form
            // instead of closing it, and Application.Exit (see OnFormClosing).
            e.Cancel = true;
            this.Hide();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Application.Exit (after starting the updater) is not cancelled.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                // For one close, WinForms passes the same arguments to OnClosing and then to
                // OnFormClosing, so clearing Cancel here undoes the cancel set there. Any other
                // close reason leaves the form hidden.
                e.Cancel = false;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Disposing the tray icon here keeps it from staying in the notification area after
            // the form is closed.
            this.notifyIcon1.Dispose();
        }
        /// <summary>
        /// 重设已下载的资源文件列表
        /// </summary>
        public void ResetDownloadedData()
        {
            // Both lists are replaced, not merged. OnLoad calls this from a pool thread, so it
            // must not touch any control.
            ResDownloadStates.ModDowned = ResFileBLL.GetDownedResfile(ResClass.Model);
            ResDownloadStates.MatDowned = ResFileBLL.GetDownedResfile(ResClass.Material);
        }
        /// <summary>
        /// 清空资源文件列表
        /// </summary>
        public void ResetList()
        {
            // Clears the same pair that a status switch clears, but leaves RStatu and RClass as
            // they are.
            ecoListBoxControl1.Reset();
            ecoSearchControl1.Reset();
        }
        // 类型节点单机
        private void ecoClassControl1_NodeClick(NodeType nType, DSkin.Controls.DSkinTreeViewNodeClickEventArgs e)
        {
            // The first control hosted in the clicked tree item serves as the node's display
            // model. SetTitle runs on the UI thread before the background load starts.
            IDisplayModel node = e.Item.Item.Controls[0] as IDisplayModel;
            node.SetTitle(ecoSearchControl1);
            ThreadPool.QueueUserWorkItem(t =>
            {
                // Filled by DisplayModel through its out parameter and then used as the list's
                // page count.
                int count = 0;
                // DisplayModel runs off the UI thread; the controls are touched only inside
                // Invoke. A null result leaves the current list and paging untouched.
                List<BaseFileClass> data = node.DisplayModel(ecoClassControl1.ResStatu, out count);
                this.Invoke(new MethodInvoker(() =>
                {
                    if (data != null)
                    {
                        // Clearing the search flag and resetting to page 1 turns the list back to
                        // category browsing; PageCount takes the count reported by DisplayModel
                        // for the clicked node.
                        ecoListBoxControl1.SearchSwitch = false;
                        // Recording the node's class and ID on the list ties later list actions to
                        // this category.
                        ecoListBoxControl1.RClass = node.RClass;
                        ecoListBoxControl1.SelectedClassID = node.ID;
                        ecoListBoxControl1.PageCount = count;
                        ecoListBoxControl1.PageNumber = 1;
                        ecoListBoxControl1.DataBinding(data);
                    }
                }));
            });
        }

        #region  条件控件事件
        // 类型切换事件
        private void ecoClassControl1_StatusChanged(object sender, EventArgs e)
        {
            // 相关联控件重置
            ecoListBoxControl1.RStatu = ecoClassControl1.ResStatu;
            // The list and the search box are cleared on every switch, so results from the
            // previous view never remain under the new one.
            ecoListBoxControl1.Reset();
            ecoSearchControl1.Reset();
            switch (ecoClassControl1.ResStatu)
            {
                // Online and downloaded views both start with models; only the downloaded and
                // plugin views show the file toolbar.
                case ResStatus.Oline: ecoListBoxControl1.FileToolsBar = false; ecoListBoxControl1.RClass = ResClass.Model; break;
                case ResStatus.Local: ecoListBoxControl1.FileToolsBar = true; ecoListBoxControl1.RClass = ResClass.Model; break;
                case ResStatus.AppLib: ecoListBoxControl1.FileToolsBar = true; ecoListBoxControl1.RClass = ResClass.App; break;
            }
        }
        // 搜索按钮单击
        private void ecoSearchControl1_SearchClick(string keyword)
        {
            // Unlike a node click, the search runs on the UI thread. The title is built from the
            // list's current RClass.
            ecoListBoxControl1.SearchDisplay(keyword);
            string Title = string.Empty;
            // Example: with RClass Material and keyword "chair", the title becomes "VRay材质>chair".
            switch (ecoListBoxControl1.RClass)
            {
                // The search title follows the class already set on the list. Ext and All share
                // the model title; any other class leaves the title empty.
                case ResClass.Material: Title = string.Format("VRay材质>{0}", keyword); break;
                case ResClass.App: Title = string.Format("程序集>{0}", keyword); break;
                case ResClass.Model: case ResClass.PTModel: case ResClass.HDModel: Title = string.Format("素材模型>{0}", keyword); break;
            }
            ecoSearchControl1.Title = Title;
        }
        #endregion

        #region  任务栏事件
        // 托盘双击事件
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Show comes first so the window is visible before Normal restores it from a minimized
            // state.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
        private void Meu_Show_Click(object sender, EventArgs e)
        {
            // Reuses the tray double-click handler, which ignores its arguments, so passing nulls
            // is harmless.
            this.notifyIcon1_MouseDoubleClick(null, null);
        }
        private void Meu_Exit_Click(object sender, EventArgs e)
        {
            // Disposing directly skips OnClosing, whose cancel would otherwise block shutdown;
            // ExitThread then ends the message loop even though the form was never closed.
            this.Dispose(true);
            Application.ExitThread();
        }
        private void Meu_Config_Click(object sender, EventArgs e)
        {
            // The settings form is shown modally and owned by this window. ShowDialog does not
            // dispose a form when it closes, hence the explicit Dispose.
            EcoSettingsForm fm = new EcoSettingsForm();
            fm.ShowDialog(this);
            fm.Dispose();
        }
        #endregion

        #region Component
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Meu_Exit_Click reaches this through Dispose(true). The container then disposes the
            // tray icon added in the constructor and the tray menu, so they go with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoMainForm));
            this.ecoSearchControl1 = new SyviTro.EcoControlEX.EcoSearchControl();
            this.dSkinDragBar1 = new DSkin.Controls.DSkinDragBar();
            this.ecoListBoxControl1 = new SyviTro.EcoControlEX.EcoListBoxControl();
            this.ecoClassControl1 = new SyviTro.EcoControlEX.EcoClassControl();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.Ntf_Menu = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.Meu_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.Meu_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Meu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Ntf_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ecoSearchControl1
            // 
            this.ecoSearchControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ecoSearchControl1.BackColor = System.Drawing.Color.Transparent;
            this.ecoSearchControl1.BitmapCache = false;
            this.ecoSearchControl1.Location = new System.Drawing.Point(235, 0);
            this.ecoSearchControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ecoSearchControl1.Name = "ecoSearchControl1";
            this.ecoSearchControl1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ecoSearchControl1.RightBottom")));
            this.ecoSearchControl1.Size = new System.Drawing.Size(500, 50);
            this.ecoSearchControl1.TabIndex = 3;
            this.ecoSearchControl1.Title = "素材推荐";
            this.ecoSearchControl1.SearchClick += new SyviTro.EcoControlEX.EcoSearchControl.SearchHandle(this.ecoSearchControl1_SearchClick);
            // 
            // dSkinDragBar1
            // 
            this.dSkinDragBar1.AdaptImage = true;
            this.dSkinDragBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dSkinDragBar1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(186)))), ((int)(((byte)(233)))));
            this.dSkinDragBar1.ButtonBorderColor = System.Drawing.Color.Gray;
            this.dSkinDragBar1.ButtonBorderWidth = 1;
            this.dSkinDragBar1.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.dSkinDragBar1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dSkinDragBar1.DragBarPosition = DSkin.Controls.DragBarPositions.Bottom_Right;
            this.dSkinDragBar1.DrawDragBar = true;
            this.dSkinDragBar1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinDragBar1.HoverImage = null;
            this.dSkinDragBar1.IsPureColor = false;
            this.dSkinDragBar1.Location = new System.Drawing.Point(850, 520);
            this.dSkinDragBar1.Name = "dSkinDragBar1";
            this.dSkinDragBar1.NormalImage = null;
            this.dSkinDragBar1.PressColor = System.Drawing.Color.Empty;
            this.dSkinDragBar1.PressedImage = null;
            this.dSkinDragBar1.Radius = 10;
            this.dSkinDragBar1.ShowButtonBorder = true;
            this.dSkinDragBar1.Size = new System.Drawing.Size(10, 10);
            this.dSkinDragBar1.TabIndex = 4;
            this.dSkinDragBar1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinDragBar1.TextPadding = 0;
            this.dSkinDragBar1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // ecoListBoxControl1
            // 
            this.ecoListBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ecoListBoxControl1.BackColor = System.Drawing.Color.White;
            this.ecoListBoxControl1.BitmapCache = false;
            this.ecoListBoxControl1.Location = new System.Drawing.Point(235, 50);
            this.ecoListBoxControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ecoListBoxControl1.Name = "ecoListBoxControl1";
            this.ecoListBoxControl1.PageCount = 1;
            this.ecoListBoxControl1.PageNumber = 1;
            this.ecoListBoxControl1.RClass = Model.EcoEnum.ResClass.Model;
            this.ecoListBoxControl1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ecoListBoxControl1.RightBottom")));
            this.ecoListBoxControl1.RStatu = Model.EcoEnum.ResStatus.Oline;
            this.ecoListBoxControl1.SearchSwitch = false;
            this.ecoListBoxControl1.SelectedClassID = 0;
            this.ecoListBoxControl1.Size = new System.Drawing.Size(625, 480);
            this.ecoListBoxControl1.TabIndex = 5;
            // 
            // ecoClassControl1
            // 
            this.ecoClassControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ecoClassControl1.BackColor = System.Drawing.Color.Transparent;
            this.ecoClassControl1.BitmapCache = false;
            this.ecoClassControl1.Location = new System.Drawing.Point(0, 0);
            this.ecoClassControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ecoClassControl1.Name = "ecoClassControl1";
            this.ecoClassControl1.ResStatu = Model.EcoEnum.ResStatus.Oline;
            this.ecoClassControl1.RightBottom = ((System.Drawing.Image)(resources.GetObject("ecoClassControl1.RightBottom")));
            this.ecoClassControl1.Size = new System.Drawing.Size(235, 530);
            this.ecoClassControl1.TabIndex = 0;
            this.ecoClassControl1.StatusChanged += new System.EventHandler(this.ecoClassControl1_StatusChanged);
            this.ecoClassControl1.NodeClick += new SyviTro.EcoControlEX.ItemClickHandle(this.ecoClassControl1_NodeClick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.Ntf_Menu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "云E库";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // Ntf_Menu
            // 
            this.Ntf_Menu.Arrow = System.Drawing.Color.Black;
            this.Ntf_Menu.Back = System.Drawing.Color.White;
            this.Ntf_Menu.BackRadius = 4;
            this.Ntf_Menu.Base = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Ntf_Menu.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Ntf_Menu.Fore = System.Drawing.Color.Black;
            this.Ntf_Menu.HoverFore = System.Drawing.Color.White;
            this.Ntf_Menu.ItemAnamorphosis = false;
            this.Ntf_Menu.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Ntf_Menu.ItemBorderShow = false;
            this.Ntf_Menu.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Ntf_Menu.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Ntf_Menu.ItemRadius = 1;
            this.Ntf_Menu.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Ntf_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Meu_Show,
            this.Meu_Config,
            this.toolStripSeparator1,
            this.Meu_Exit});
            this.Ntf_Menu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Ntf_Menu.Name = "Ntf_Menu";
            this.Ntf_Menu.RadiusStyle = DSkin.Common.RoundStyle.All;
            this.Ntf_Menu.Size = new System.Drawing.Size(137, 76);
            this.Ntf_Menu.SkinAllColor = true;
            this.Ntf_Menu.TitleAnamorphosis = true;
            this.Ntf_Menu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Ntf_Menu.TitleRadius = 4;
            this.Ntf_Menu.TitleRadiusStyle = DSkin.Common.RoundStyle.None;

            // 
            // Meu_Show
            // 
            this.Meu_Show.Name = "Meu_Show";
            this.Meu_Show.Size = new System.Drawing.Size(136, 22);
            this.Meu_Show.Text = "显示主窗口";
            this.Meu_Show.Click += new System.EventHandler(this.Meu_Show_Click);
            // 
            // Meu_Config
            // 
            this.Meu_Config.Name = "Meu_Config";
            this.Meu_Config.Size = new System.Drawing.Size(136, 22);
            this.Meu_Config.Text = "设置";
            this.Meu_Config.Click += new System.EventHandler(this.Meu_Config_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // Meu_Exit
            // 
            this.Meu_Exit.Name = "Meu_Exit";
            this.Meu_Exit.Size = new System.Drawing.Size(136, 22);
            this.Meu_Exit.Text = "退出";
            this.Meu_Exit.Click += new System.EventHandler(this.Meu_Exit_Click);

            // 
            // EcoMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionShowMode = DSkin.TextShowModes.TopLeft;
            this.ClientSize = new System.Drawing.Size(860, 530);
            this.CloseBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.Controls.Add(this.ecoClassControl1);
            this.Controls.Add(this.dSkinDragBar1);
            this.Controls.Add(this.ecoSearchControl1);
            this.Controls.Add(this.ecoListBoxControl1);
            this.DrawIcon = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaxBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(250)))));
            this.MinBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(250)))));
            this.MinimumSize = new System.Drawing.Size(860, 530);
            this.Name = "EcoMainForm";
            this.NormalBox.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(154)))), ((int)(((byte)(169)))));
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(250)))));
            this.Padding = new System.Windows.Forms.Padding(-4, -3, -4, -4);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Ntf_Menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The tray icon uses Ntf_Menu as its context menu. The menu items are, in order, Show,
        /// Config, a separator and Exit.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DSkin.Controls.DSkinContextMenuStrip Ntf_Menu;
        private System.Windows.Forms.ToolStripMenuItem Meu_Show;
        private System.Windows.Forms.ToolStripMenuItem Meu_Config;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Meu_Exit;
        #endregion
    }
}
