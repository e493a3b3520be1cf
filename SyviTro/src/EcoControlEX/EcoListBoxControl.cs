/*
 * Shows pages of file items in a skinned list, with a top toolbar, a bottom pager and a context
 * menu chosen by status. List queries run on pool threads through ResFileBLL and come back through
 * Invoke, where DataBinding picks an item template from RClass and binds the list. Two modes share
 * the pager, switched by SearchSwitch. In normal mode GetData is asked for each page. In search
 * mode the whole SearchFile result is cached in PageModel and pages are cut from it with
 * GetMaxFilePage. SearchDisplay turns search mode on, and ResetData and Reset turn it off; the
 * toolbar buttons change RClass or add .max files to the selected category and then reload.
 */
using System;
using SyviTro.EcoTemplate;
using System.Collections.Generic;
using System.ComponentModel;
using DSkin.Controls;
using System.Linq;
using System.Text;
using System.Threading;
using Tool;
using System.IO;
using System.Windows.Forms;
using Model.EcoEnum;

using SyviTro.EcoInterface;
using BLL;

namespace SyviTro.EcoControlEX
{
    /// <summary>
    /// 用于批量显示项目、具备缩略图、批量设计类似如ACDSee、以及云库资源管理器上的类似的显示界面
    /// 具备分类，拓展，对外事件激发能力。专用于显示在线、本地文件。允许动态添加底部操作栏
    /// </summary>
    public class EcoListBoxControl : DSkinUserControl
    {
        /// <summary>
        /// A paged thumbnail list. Its template, context menu and data query depend on RStatu,
        /// RClass and SelectedClassID.
        /// </summary>
        public EcoListBoxControl()
        {
            // InitializeComponent creates Page, Pal_ToolBar, the menus and the list, and wires
            // every handler, so the properties below cannot be used before it runs.
            InitializeComponent();
        }

        #region 字段、属性
        /// <summary>
        /// Defaults are Online status and the max class, with SelectedClassID 0 until a category is
        /// chosen.
        /// </summary>
        ResStatus _RStatu = ResStatus.Oline;
        ResClass _RClass = ResClass.Model;

        /// <summary>
        /// Setting RStatu does not reload the list; the new value is read by the next query and by
        /// ecoListBox1_ItemAdded when items are bound.
        /// </summary>
        public ResStatus RStatu
        {
            get { return _RStatu; }
            set { _RStatu = value; }
        }

        /// <summary>
        /// A plain field write as well; DataBinding reads it to choose the template and copies it
        /// into the static FileTemplate.RClass.
        /// </summary>
        public ResClass RClass
        {
            get { return _RClass; }
            set { _RClass = value; }
        }
        int _SelectedClassID = 0;

        /// <summary>
        /// Passed to GetData as the category filter and to ResTypeBLL.IsParent before files are
        /// added; setting it starts no query.
        /// </summary>
        public int SelectedClassID
        {
            get { return _SelectedClassID; }
            set { _SelectedClassID = value; }
        }

        /// <summary>
        /// 恢复到初始状态
        /// </summary>
        public void Reset()
        {
            // Clears the category, the pager, the search and the items, and hides the top toolbar.
            SelectedClassID = 0;
            SearchSwitch = false;
            // Once SearchSwitch is false PageModel is no longer read, so dropping the cached
            // search list here leaves nothing stale behind for the next search.
            PageModel = null;
            PageCount = 0;
            // Page numbers start at 1. Reset sets the count to 0, so the pager shows no pages.
            PageNumber = 1;     
            // The items are cleared directly rather than through DataSource, so the list keeps its
            // current Template and FileTemplate.RClass keeps its last value.
            this.ecoListBox1.Items.Clear();
            this.SelectedItemMsg = "";
            this.ShowToolBar = false;       

        }


        /// <summary>
        /// 加载子分类数据
        /// </summary>
        void ResetData()
        {
            // Runs the query on a pool thread and marshals the result back with Invoke, because
            // list and pager controls may only be touched on the UI thread. Always asks for page 1
            // of the current category.
            ThreadPool.QueueUserWorkItem((t) =>
            {                 
                int count = 0;
                // RStatu, RClass and SelectedClassID are read when the work item runs, not when it
                // is queued, so a change made in between is picked up by this query.
                List<Model.BaseFileClass> data = ResFileBLL.GetData(RStatu,RClass,out count,1,SelectedClassID);

                // Invoke blocks the pool thread until the delegate has finished on the UI thread.
                this.Invoke(
                    new MethodInvoker(
                    () =>
                    {
                        // A null result leaves the current list and pager as they were. A non-null
                        // result ends search mode, so later page jumps go back to GetData instead
                        // of the cached search list.
                        if (data != null)
                        {
                            this.SearchSwitch = false;
                            this.PageCount = count;
                            this.PageNumber = 1;
                            this.DataBinding(data);
                        }
                    })); 
                  
            });                                           
        }

        /// <summary>
        /// 依不同的类别绑定数据
        /// </summary>
        /// <param name="data"></param>
        public void DataBinding(object data)
        {
            // Pal_ToolBar stays shown for max and the model_free/model_paid values; mat and app
            // switch it off below.
            this.ShowToolBar = true;
            //绑定数据             
            switch (RClass)
            {              
                // PTModel and HDModel match no case, so they keep whichever Template was set last
                // and leave the toolbar shown.
                case ResClass.Model:
                    // ResetState is reached only for Model, the value the All button sets; the
                    // free and paid buttons leave the state bar as it is.
                    this.ModStateBar.ResetState();
                    this.ecoListBox1.Template = typeof(FileTemplate);                                                          
                    break;
                case ResClass.Material:
                    this.ShowToolBar = false;                    
                    this.ecoListBox1.Template = typeof(MatTemplate);                                          
                    break;
                case ResClass.App:
                    this.ShowToolBar = false;
                    this.ecoListBox1.Template = typeof(AppTemplate);                    
                    break;
            }
            // This is a static, so it is set before DataSource, the point where the list creates
            // item templates that may read it.
            FileTemplate.RClass = RClass;   
            // DataSource takes an object; the callers in this class pass a
            // List<Model.BaseFileClass>, which may be empty.
            this.ecoListBox1.DataSource = data;
            // No item of the freshly bound page is selected yet, so the old selection text is
            // cleared.
            this.SelectedItemMsg = "";         
            // ResetSize and LayoutContent run after DataSource so the layout is measured against
            // the new items.
            this.ecoListBox1.ResetSize();
            this.ecoListBox1.LayoutContent();                    
        }


        /// <summary>
        /// 工具栏显示与隐藏设置
        /// </summary>
        public bool ShowToolBar
        {
            // Write-only. The panel starts hidden from InitializeComponent, so it first appears
            // after a DataBinding whose RClass is neither Material nor App.
            set { this.Pal_ToolBar.Visible = value ; }
        }

        /// <summary>
        /// 左下角资源操作栏显示
        /// </summary>
        public bool FileToolsBar
        {
            // ToolsBar and ModStateBar share the same Fill area, so exactly one of them is shown
            // at a time.
            set
            {
                this.ToolsBar.Visible = value;
                this.ModStateBar.Visible = !value;
            }
        }
        /// <summary>
        /// 更新页面底部信息栏
        /// </summary>
        private string SelectedItemMsg
        {
            // Writes straight into the pager's bottom text. An empty string clears it.
            set { this.Page.SelectedItem = value; }       
        }
        #endregion

        #region 事件

        /// <summary>
        /// 已经加入控件集合后部分的事件
        ///（1）配置右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ecoListBox1_ItemAdded(object sender, DSkin.DirectUI.DuiControlEventArgs e)
        {
            // The menu is chosen from RStatu at the moment the item is added. Items added earlier
            // keep their menu if RStatu changes later.
            switch (this.RStatu)
            {
                // An RStatu outside these three cases matches nothing and leaves the item's
                // ContextMenuStrip unset.
                case ResStatus.Oline:
                    e.Control.ContextMenuStrip = Meu_OlineNode;
                    break;
                case ResStatus.Local:
                    // Meu_LocalNode is the menu whose Opening handler builds the "发送至" window
                    // list.
                    e.Control.ContextMenuStrip = Meu_LocalNode;
                    break;
                case ResStatus.AppLib:
                    e.Control.ContextMenuStrip = Meu_AppNode;
                    break;
            }          
        }


        /// <summary>
        /// 选项改变
        ///（1）更改底部提示栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ecoListBox1_ItemSelectedChanged(object sender, DSkin.DirectUI.DuiControlEventArgs e)
        {
            
            // Assumes every list item is a DSkinListItemTemplate. The item's Name is shown in the
            // bottom bar.
            DSkinListItemTemplate template = (DSkinListItemTemplate)e.Control;
            // Name, not Text, goes to the bottom bar, while LNode_RenameItem_Click passes Text to
            // Rename.
            this.SelectedItemMsg = template.Name;        
        }

        /// <summary>
        /// 免费资源按钮点击
        /// (1)修改为显示指定资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModStateBar_FreeBtnClicked(object sender, System.EventArgs e)
        {
            // Only RClass changes here; status, category and the search state are kept.
            this.RClass = ResClass.PTModel;

            DisplayModel(); 
        }
        /// <summary>
        /// 收费资源按钮点击
        /// (1)修改为显示指定资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModStateBar_PaidBtnClicked(object sender, System.EventArgs e)
        {
            // HDModel for paid and PTModel for free; neither has a case in DataBinding, so the
            // template from the last Model binding stays in use.
            this.RClass = ResClass.HDModel;
            DisplayModel();                            
        }


        /// <summary>
        /// 全部资源按钮点击
        /// (1)修改为显示总资源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModStateBar_AllBtnClicked(object sender, System.EventArgs e)
        {
            // Model is the value DataBinding maps to FileTemplate and to ModStateBar.ResetState.
            this.RClass = ResClass.Model;   
            DisplayModel();
        }
        /// <summary>
        /// 操作分类按钮并激发对应事件
        /// </summary>
        void DisplayModel()
        {
            // In search mode the last keyword is searched again under the new RClass, and paging
            // stays on the cached results.
            if (this.SearchSwitch)
            {
                SearchDisplay(SearchKeyword);
            }
            else
            {
                // The lambda captures this variable, so the list made here is replaced by
                // GetData's result before the UI delegate binds it.
                List<Model.BaseFileClass> modlist = new List<Model.BaseFileClass>();

                ThreadPool.QueueUserWorkItem(t =>
                {
                    int count;
                    // Whatever GetData returns, including null, is handed on to DataBinding;
                    // SearchSwitch is not touched because this branch runs only while it is
                    // already false.
                    modlist = ResFileBLL.GetData(RStatu, RClass, out count, 1,SelectedClassID);
                    this.Invoke(
                        new MethodInvoker(
                        () =>
                        {
                            // PageCount is set before binding here, the reverse of the order in
                            // Page_PageBtnJump.
                            PageCount = count;
                            PageNumber = 1;
                            DataBinding(modlist);                 
                        }));                
                });  
            }
        }                 

        //重命名
        private void LNode_RenameItem_Click(object sender, EventArgs e)
        {
            (ecoListBox1.SelectedItem as INodeADR).Rename(this.ecoListBox1.SelectedItem.Text);
        }
        //删除
        private void LNode_DeleteItem_Click(object sender, EventArgs e)
        {
            // Only an explicit No cancels. Any other result goes on to delete.
            DialogResult result = DSkin.Forms.DSkinMessageBox.Show("确定删除所选文件？", "云E库提示", MessageBoxButtons.YesNo);
            if (result == DialogResult.No) return;           
            (ecoListBox1.SelectedItem as INodeADR).Delete();
        }

        /// <summary>
        /// Also wired to ANode_AppDir, so app items use this handler too.
        /// </summary>
        private void LNode_OpenDir_Click(object sender, EventArgs e)
        {
            (ecoListBox1.SelectedItem as INodeOpen).DisplayDir();
        }

        //发送
        private void ANode_AppItem_Click(object sender, EventArgs e)
        {
           // The fixed "打开程序" item has no Tag, so it passes IntPtr.Zero. The window sub-items pass
           // their handle.
           IntPtr winID = ((ToolStripMenuItem)sender).Tag == null ?  IntPtr.Zero : (IntPtr)((ToolStripMenuItem)sender).Tag;         
           (ecoListBox1.SelectedItem as INodeOpen).Open(winID);
        }

        //查看缩略图
        private void ONode_ThumbItem_Click(object sender, EventArgs e)
        {           
            (ecoListBox1.SelectedItem as INodeOpen).DisplayThumb() ;
           
        }
        //查看详细信息
        private void ONode_PropItem_Click(object sender, EventArgs e)
        {
            (ecoListBox1.SelectedItem as INodeOpen).DisplayProp();
        }
        /// <summary>
        /// 本地资源右键菜单打开时
        ///（1）判断是否存活的三维Max窗体，并创建子菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Meu_LocalNode_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //首先获取所有满足条件的窗体     
            List<IntPtr> winlist = MaxForm.GetMaxWindows();
            // With no 3ds Max window found, "发送至" is disabled and gets no sub-items.
            if (winlist.Count() == 0)
            {
                this.Lnode_SendItem.Enabled = false;
            }
            else
            {
                this.Lnode_SendItem.Enabled = true;
            }
            // One sub-item is made per window each time the menu opens. Meu_LocalNode_Closed
            // clears them, so they never pile up across openings.
            foreach (IntPtr ptr in winlist)
            {    
                //获取窗体名称
                StringBuilder winname = new StringBuilder(512);
                // The buffer length passed is winname.Capacity, 512 characters, so a longer title
                // is cut to fit it.
                MaxForm.GetWindowText(ptr,winname,winname.Capacity);
                //创建子菜单的项目                 
                ToolStripMenuItem subitem = new ToolStripMenuItem();
                subitem.Text = winname.ToString();
                // The window handle is boxed into Tag and unboxed again in ANode_AppItem_Click.
                subitem.Tag = ptr;
                // Sub-items share the handler of the fixed "打开程序" item of Meu_AppNode, so a local
                // item is sent through the same INodeOpen.Open call, with this window's handle.
                subitem.Click += ANode_AppItem_Click;
                this.Lnode_SendItem.DropDownItems.Add(subitem);
            }
        }

        /// <summary>
        /// 清空发送至子菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Meu_LocalNode_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.Lnode_SendItem.DropDownItems.Clear();
        }
        #endregion

        #region Page检索部分
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount
        {
            // PageCount and PageNumber have no storage of their own; they read and write the
            // pager, which holds the only copy of both values.
            get { return Page.Count; }
            set { Page.Count = value; }
        }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageNumber
        {
            get { return Page.Number; }
            set { Page.Number = value; }
        }
        /// <summary>
        /// 搜索开关
        /// </summary>
        public bool SearchSwitch
        {
            get { return _SearchSwitch; }
            set { _SearchSwitch = value; }
        }
        /// <summary>
        /// True from SearchDisplay until Reset runs or ResetData gets a non-null result;
        /// DisplayModel and the free, paid and all buttons leave it set.
        /// </summary>
        bool _SearchSwitch = false;
        /// <summary>
        /// Kept so DisplayModel can search again after RClass changes. Reset does not clear it.
        /// </summary>
        string _SearchKeyword;
        /// <summary>
        /// 关键字
        /// </summary>
        private string SearchKeyword
        {
            get { return _SearchKeyword; }
            set { _SearchKeyword = value; }
        }
        /// <summary>
        /// The whole, unpaged search result. Null until the first search completes, and again after
        /// Reset.
        /// </summary>
        List<Model.BaseFileClass> _PageModel;
        /// <summary>
        /// 分页临时资源
        /// </summary>
        private List<Model.BaseFileClass> PageModel
        {
            get { return _PageModel; }
            set { _PageModel = value; }
        }

        #endregion

       


        #region 翻页
        /// <summary>
        /// 翻页事件
        /// </summary>
        [Category("操作"), Description("翻页时触发")]
        public event EcoPageControl.PageJump PageBtnJump;
        /// <summary>
        /// 页数改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_PageBtnJump(object sender, EventArgs e)
        {
            // Outside handlers are called first, with sender and e as received. When SearchDisplay
            // makes this call, both are null.
            if (PageBtnJump != null)
            {
                PageBtnJump(sender, e);
            }
            //刷新事件                                      
            int count = 0;
            // modlist and count are captured by both lambdas: the pool thread assigns them, and
            // the UI delegate reads them after Invoke has marshalled back.
            List<Model.BaseFileClass> modlist = new List<Model.BaseFileClass>();
            ThreadPool.QueueUserWorkItem(t =>
            {
                // Search mode pages over the PageModel list that SearchDisplay filled. If
                // PageModel is null, the empty list made above is bound and count stays 0.
                if (SearchSwitch)
                {
                    // GetMaxFilePage returns the slice for PageNumber and writes the page count to
                    // count. After SearchDisplay the number is 1.
                    if (PageModel != null) modlist = ResFileBLL.GetMaxFilePage(out count, PageNumber, PageModel);
                }
                else
                {
                    modlist = ResFileBLL.GetData(RStatu, RClass, out count, PageNumber, SelectedClassID);
                }
                // Items are bound before PageCount is set, so the pager shows the count returned
                // for this page's query.
                this.Invoke(
                new MethodInvoker(
                () =>
                {
                    DataBinding(modlist);
                    PageCount = count;                
                }));
            });
        }
        #endregion



        /// <summary>
        /// 搜索功能
        /// </summary>
        /// <param name="keyword"></param>
        public void SearchDisplay(string keyword)
        {
            // Search mode and page 1 are set before the query runs, so the Page_PageBtnJump call
            // below reads page 1 from the search list.
            SearchKeyword = keyword;
            SearchSwitch = true;
            PageNumber = 1;
            // The lambda uses the keyword argument rather than SearchKeyword, so a later search
            // cannot change the keyword of one already running.
            ThreadPool.QueueUserWorkItem(t =>
            {
                // SearchFile gets RStatu and RClass but not SelectedClassID, so the results are
                // not limited to the selected category.
                List<Model.BaseFileClass> olist = ResFileBLL.SearchFile(RStatu, RClass, keyword);
                this.Invoke(new MethodInvoker(() =>
                {                    
                    // The full result is cached here, and Page_PageBtnJump cuts out the current
                    // page. Later page jumps reuse this list without searching again.
                    PageModel = olist;
                    Page_PageBtnJump(null, null);                         
                }));
                
            });

        }

        /// <summary>
        /// 添加本地文件上传
        /// （1）只能在最子节点提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolsBar_AddFile(object sender, EventArgs e)
        {
            // Files may only be added to a leaf category. A parent category only shows a message
            // and adds nothing.
            bool IsParent = ResTypeBLL.IsParent(SelectedClassID);
            if (IsParent)
            {
                DSkin.Forms.DSkinMessageBox.Show("请在子分类下添加资源！", "云E库提示");
            }
            else
            {
                // When the path check fails nothing is added and the list is not reloaded.
                if (!CheckStates.ResPathExists(true)) return;
                // An empty array adds nothing but still leads to the reload below.
                string[] result = ResFileBLL.GetFiles(true);
                foreach (string path in result)
                {
                    string ext = Path.GetExtension(path);
                    // The comparison ignores case, so ".MAX" is added too. Other files are skipped
                    // silently.
                    if (ext.Equals(".max", StringComparison.OrdinalIgnoreCase))
                    {
                        // AddFile runs on the UI thread, once per matching path, with the current
                        // RClass and category.
                        BLL.ResFileBLL.AddFile(RClass, path, SelectedClassID);
                    }            

                }
                // Reloads page 1 of the category and leaves search mode, so the added files show
                // up.
                this.ResetData();
            }                       
        }

        /// <summary>
        /// 添加本地目录上传
        /// （1）只能在最子节点提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolsBar_AddDir(object sender, EventArgs e)
        {
            // Same leaf-only rule as ToolsBar_AddFile.
            bool IsParent = ResTypeBLL.IsParent(SelectedClassID);
            if (IsParent)
            {
                DSkin.Forms.DSkinMessageBox.Show("请在子分类下添加资源！", "云E库提示");
            }
            else
            {
                if (!CheckStates.ResPathExists(true)) return;
                // The folder variant gets its paths from GetFilesByDir; the leaf-category and path
                // checks above have already passed.
                string[] result = ResFileBLL.GetFilesByDir();
                foreach (string path in result)
                {
                    string ext = Path.GetExtension(path);
                    // Same ".max" filter, in any case, as for single files.
                    if (ext.Equals(".max", StringComparison.OrdinalIgnoreCase))
                    {
                        BLL.ResFileBLL.AddFile(RClass, path, SelectedClassID);
                    }

                }
                // Same reload as after adding single files: page 1 of the category, with search
                // mode ended when data comes back.
                this.ResetData();
            }
            
        }
        #region 生成的代码

        private DSkinPanel Pal_ToolBar;
        /// <summary>
        /// The pager: its Count and Number back PageCount and PageNumber, and its PageBtnJump event
        /// is handled by Page_PageBtnJump.
        /// </summary>
        private EcoPageControl Page;
        private DSkinContextMenuStrip Meu_LocalNode;
        private ToolStripMenuItem LNode_DeleteItem;
        private ToolStripMenuItem LNode_RenameItem;
        private EcoModStateBar ModStateBar;
        private DSkinContextMenuStrip Meu_OlineNode;
        private ToolStripMenuItem ONode_PropItem;
        private DSkinContextMenuStrip Meu_AppNode;
        private ToolStripMenuItem ANode_AppItem;
        private ToolStripMenuItem ONode_ThumbItem;
        /// <summary>
        /// Has no Click handler of its own; its sub-items are built in Meu_LocalNode_Opening and
        /// removed in Meu_LocalNode_Closed.
        /// </summary>
        private ToolStripMenuItem Lnode_SendItem;
        private EcoToolsBar ToolsBar;
        private EcoListBox ecoListBox1;
        private ToolStripMenuItem LNode_OpenDir;
        private ToolStripMenuItem ANode_AppDir;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components was handed to the constructors of the three context menus and ecoListBox1,
        /// and it is disposed before base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pal_ToolBar is added last, so with WinForms docking it is laid out first at the top,
        /// then Page at the bottom, and ecoListBox1 fills what remains. Inside Pal_ToolBar,
        /// ModStateBar and ToolsBar both fill the panel, and FileToolsBar picks which one is
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoListBoxControl));
            this.Pal_ToolBar = new DSkin.Controls.DSkinPanel();
            this.ModStateBar = new EcoModStateBar();
            this.ToolsBar = new EcoToolsBar();
            this.Meu_LocalNode = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.Lnode_SendItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LNode_DeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LNode_RenameItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LNode_OpenDir = new System.Windows.Forms.ToolStripMenuItem();
            this.Meu_OlineNode = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.ONode_ThumbItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ONode_PropItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Meu_AppNode = new DSkin.Controls.DSkinContextMenuStrip(this.components);
            this.ANode_AppItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ecoListBox1 = new EcoListBox(this.components);
            this.Page = new EcoPageControl();
            this.ANode_AppDir = new System.Windows.Forms.ToolStripMenuItem();
            this.Pal_ToolBar.SuspendLayout();
            this.Meu_LocalNode.SuspendLayout();
            this.Meu_OlineNode.SuspendLayout();
            this.Meu_AppNode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecoListBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Pal_ToolBar
            // 
            this.Pal_ToolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.Pal_ToolBar.Controls.Add(this.ModStateBar);
            this.Pal_ToolBar.Controls.Add(this.ToolsBar);
            this.Pal_ToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pal_ToolBar.Location = new System.Drawing.Point(0, 0);
            this.Pal_ToolBar.Margin = new System.Windows.Forms.Padding(0);
            this.Pal_ToolBar.Name = "Pal_ToolBar";
            this.Pal_ToolBar.RightBottom = ((System.Drawing.Image)(resources.GetObject("Pal_ToolBar.RightBottom")));
            this.Pal_ToolBar.Size = new System.Drawing.Size(625, 40);
            this.Pal_ToolBar.TabIndex = 5;
            this.Pal_ToolBar.Text = "dSkinPanel4";
            this.Pal_ToolBar.Visible = false;
            // 
            // ModStateBar
            // 
            this.ModStateBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ModStateBar.BitmapCache = false;
            this.ModStateBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ModStateBar.Location = new System.Drawing.Point(0, 0);
            this.ModStateBar.Margin = new System.Windows.Forms.Padding(0);
            this.ModStateBar.Name = "ModStateBar";
            this.ModStateBar.RightBottom = ((System.Drawing.Image)(resources.GetObject("ModStateBar.RightBottom")));
            this.ModStateBar.Size = new System.Drawing.Size(625, 40);
            this.ModStateBar.TabIndex = 6;
            this.ModStateBar.AllBtnClicked += new BtnClickHandle(this.ModStateBar_AllBtnClicked);
            this.ModStateBar.PaidBtnClicked += new BtnClickHandle(this.ModStateBar_PaidBtnClicked);
            this.ModStateBar.FreeBtnClicked += new BtnClickHandle(this.ModStateBar_FreeBtnClicked);
            // 
            // ToolsBar
            // 
            this.ToolsBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ToolsBar.BitmapCache = false;
            this.ToolsBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolsBar.Location = new System.Drawing.Point(0, 0);
            this.ToolsBar.Margin = new System.Windows.Forms.Padding(0);
            this.ToolsBar.Name = "ToolsBar";
            this.ToolsBar.RightBottom = ((System.Drawing.Image)(resources.GetObject("ToolsBar.RightBottom")));
            this.ToolsBar.Size = new System.Drawing.Size(625, 40);
            this.ToolsBar.TabIndex = 7;
            this.ToolsBar.AddFile += new System.EventHandler(this.ToolsBar_AddFile);
            this.ToolsBar.AddDir += new System.EventHandler(this.ToolsBar_AddDir);
            // 
            // Meu_LocalNode
            // 
            this.Meu_LocalNode.Arrow = System.Drawing.Color.Black;
            this.Meu_LocalNode.Back = System.Drawing.Color.White;
            this.Meu_LocalNode.BackRadius = 1;
            this.Meu_LocalNode.Base = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_LocalNode.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Meu_LocalNode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meu_LocalNode.Fore = System.Drawing.Color.Black;
            this.Meu_LocalNode.HoverFore = System.Drawing.Color.White;
            this.Meu_LocalNode.ItemAnamorphosis = false;
            this.Meu_LocalNode.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_LocalNode.ItemBorderShow = false;
            this.Meu_LocalNode.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_LocalNode.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_LocalNode.ItemRadius = 1;
            this.Meu_LocalNode.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_LocalNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Lnode_SendItem,
            this.LNode_DeleteItem,
            this.LNode_RenameItem,
            this.LNode_OpenDir});
            this.Meu_LocalNode.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_LocalNode.Name = "Meu_Node";
            this.Meu_LocalNode.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_LocalNode.Size = new System.Drawing.Size(125, 92);
            this.Meu_LocalNode.SkinAllColor = true;
            this.Meu_LocalNode.TitleAnamorphosis = true;
            this.Meu_LocalNode.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Meu_LocalNode.TitleRadius = 1;
            this.Meu_LocalNode.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_LocalNode.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.Meu_LocalNode_Closed);
            this.Meu_LocalNode.Opening += new System.ComponentModel.CancelEventHandler(this.Meu_LocalNode_Opening);
            // 
            // Lnode_SendItem
            // 
            this.Lnode_SendItem.Name = "Lnode_SendItem";
            this.Lnode_SendItem.Size = new System.Drawing.Size(124, 22);
            this.Lnode_SendItem.Text = "发送至";
            // 
            // LNode_DeleteItem
            // 
            this.LNode_DeleteItem.Name = "LNode_DeleteItem";
            this.LNode_DeleteItem.Size = new System.Drawing.Size(124, 22);
            this.LNode_DeleteItem.Text = "删除";
            this.LNode_DeleteItem.Click += new System.EventHandler(this.LNode_DeleteItem_Click);
            // 
            // LNode_RenameItem
            // 
            this.LNode_RenameItem.Name = "LNode_RenameItem";
            this.LNode_RenameItem.Size = new System.Drawing.Size(124, 22);
            this.LNode_RenameItem.Text = "重命名";
            this.LNode_RenameItem.Click += new System.EventHandler(this.LNode_RenameItem_Click);
            // 
            // LNode_OpenDir
            // 
            this.LNode_OpenDir.Name = "LNode_OpenDir";
            this.LNode_OpenDir.Size = new System.Drawing.Size(124, 22);
            this.LNode_OpenDir.Text = "打开路径";
            this.LNode_OpenDir.Click += new System.EventHandler(this.LNode_OpenDir_Click);
            // 
            // Meu_OlineNode
            // 
            this.Meu_OlineNode.Arrow = System.Drawing.Color.Black;
            this.Meu_OlineNode.Back = System.Drawing.Color.White;
            this.Meu_OlineNode.BackRadius = 1;
            this.Meu_OlineNode.Base = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_OlineNode.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Meu_OlineNode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meu_OlineNode.Fore = System.Drawing.Color.Black;
            this.Meu_OlineNode.HoverFore = System.Drawing.Color.White;
            this.Meu_OlineNode.ItemAnamorphosis = false;
            this.Meu_OlineNode.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_OlineNode.ItemBorderShow = false;
            this.Meu_OlineNode.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_OlineNode.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_OlineNode.ItemRadius = 1;
            this.Meu_OlineNode.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_OlineNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ONode_ThumbItem,
            this.ONode_PropItem});
            this.Meu_OlineNode.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_OlineNode.Name = "Meu_Node";
            this.Meu_OlineNode.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_OlineNode.Size = new System.Drawing.Size(149, 48);
            this.Meu_OlineNode.SkinAllColor = true;
            this.Meu_OlineNode.TitleAnamorphosis = true;
            this.Meu_OlineNode.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Meu_OlineNode.TitleRadius = 1;
            this.Meu_OlineNode.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // ONode_ThumbItem
            // 
            this.ONode_ThumbItem.Name = "ONode_ThumbItem";
            this.ONode_ThumbItem.Size = new System.Drawing.Size(148, 22);
            this.ONode_ThumbItem.Text = "查看缩略图";
            this.ONode_ThumbItem.Click += new System.EventHandler(this.ONode_ThumbItem_Click);
            // 
            // ONode_PropItem
            // 
            this.ONode_PropItem.Name = "ONode_PropItem";
            this.ONode_PropItem.Size = new System.Drawing.Size(148, 22);
            this.ONode_PropItem.Text = "查看详细信息";
            this.ONode_PropItem.Click += new System.EventHandler(this.ONode_PropItem_Click);
            // 
            // Meu_AppNode
            // 
            this.Meu_AppNode.Arrow = System.Drawing.Color.Black;
            this.Meu_AppNode.Back = System.Drawing.Color.White;
            this.Meu_AppNode.BackRadius = 1;
            this.Meu_AppNode.Base = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_AppNode.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.Meu_AppNode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Meu_AppNode.Fore = System.Drawing.Color.Black;
            this.Meu_AppNode.HoverFore = System.Drawing.Color.White;
            this.Meu_AppNode.ItemAnamorphosis = false;
            this.Meu_AppNode.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_AppNode.ItemBorderShow = false;
            this.Meu_AppNode.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_AppNode.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_AppNode.ItemRadius = 1;
            this.Meu_AppNode.ItemRadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_AppNode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ANode_AppItem,
            this.ANode_AppDir});
            this.Meu_AppNode.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(187)))), ((int)(((byte)(156)))));
            this.Meu_AppNode.Name = "Meu_Node";
            this.Meu_AppNode.RadiusStyle = DSkin.Common.RoundStyle.None;
            this.Meu_AppNode.Size = new System.Drawing.Size(153, 70);
            this.Meu_AppNode.SkinAllColor = true;
            this.Meu_AppNode.TitleAnamorphosis = true;
            this.Meu_AppNode.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.Meu_AppNode.TitleRadius = 1;
            this.Meu_AppNode.TitleRadiusStyle = DSkin.Common.RoundStyle.None;
            // 
            // ANode_AppItem
            // 
            this.ANode_AppItem.Name = "ANode_AppItem";
            this.ANode_AppItem.Size = new System.Drawing.Size(152, 22);
            this.ANode_AppItem.Text = "打开程序";
            this.ANode_AppItem.Click += new System.EventHandler(this.ANode_AppItem_Click);
            // 
            // ecoListBox1
            // 
            this.ecoListBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ecoListBox1.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.ecoListBox1.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(231)))), ((int)(((byte)(235)))));
            this.ecoListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ecoListBox1.EnabledFloat = true;
            this.ecoListBox1.Location = new System.Drawing.Point(0, 40);
            this.ecoListBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ecoListBox1.Name = "ecoListBox1";
            this.ecoListBox1.ScrollBarWidth = 6;
            this.ecoListBox1.SelectionMode = DSkin.Controls.SelectionModes.Radio;
            this.ecoListBox1.Size = new System.Drawing.Size(625, 400);
            this.ecoListBox1.SmoothScroll = true;
            this.ecoListBox1.TabIndex = 8;
            this.ecoListBox1.Text = "ecoListBox1";
            this.ecoListBox1.Ulmul = true;
            this.ecoListBox1.Value = 0D;
            this.ecoListBox1.ItemSelectedChanged += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.ecoListBox1_ItemSelectedChanged);
            this.ecoListBox1.ItemAdded += new System.EventHandler<DSkin.DirectUI.DuiControlEventArgs>(this.ecoListBox1_ItemAdded);
            // 
            // Page
            // 
            this.Page.BackColor = System.Drawing.Color.White;
            this.Page.BitmapCache = false;
            this.Page.Count = 1;
            this.Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Page.Location = new System.Drawing.Point(0, 440);
            this.Page.Name = "Page";
            this.Page.Number = 1;
            this.Page.Padding = new System.Windows.Forms.Padding(7);
            this.Page.RightBottom = ((System.Drawing.Image)(resources.GetObject("Page.RightBottom")));
            this.Page.Size = new System.Drawing.Size(625, 40);
            this.Page.TabIndex = 7;
            this.Page.PageBtnJump += new EcoPageControl.PageJump(this.Page_PageBtnJump);
            // 
            // ANode_AppDir
            // 
            this.ANode_AppDir.Name = "ANode_AppDir";
            this.ANode_AppDir.Size = new System.Drawing.Size(152, 22);
            this.ANode_AppDir.Text = "打开程序路径";
            this.ANode_AppDir.Click += new System.EventHandler(this.LNode_OpenDir_Click);
            // 
            // EcoListBoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.Controls.Add(this.ecoListBox1);
            this.Controls.Add(this.Page);
            this.Controls.Add(this.Pal_ToolBar);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EcoListBoxControl";
            this.Size = new System.Drawing.Size(625, 480);
            this.Pal_ToolBar.ResumeLayout(false);
            this.Meu_LocalNode.ResumeLayout(false);
            this.Meu_OlineNode.ResumeLayout(false);
            this.Meu_AppNode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ecoListBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion                                                    
    }
}
