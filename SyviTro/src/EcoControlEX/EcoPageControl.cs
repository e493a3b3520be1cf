/*
 * Implements a WinForms pager bar on DSkin controls. It keeps one page number in _Number, clamped
 * to 1.._Count by PageChanged inside the Number setter. Every navigation path (the four buttons,
 * the GO button and Enter in the page box) assigns Number. The setter rewrites the text box and
 * calls ResetPageBtn, and then the handler raises PageBtnJump. ResetPageBtn toggles Enabled, which
 * fires btn_EnabledChanged to recolor each button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;

namespace SyviTro.EcoControlEX
{
	/// <summary>
	/// Pager bar: keeps the current page within 1..Count, enables the buttons to match, and raises
	/// PageBtnJump on every jump.
	/// </summary>
	public class EcoPageControl : DSkinUserControl
	{
		/// <summary>
		/// Subscribers get the sender and args of whichever input triggered the jump, so these
		/// differ by path; the new page is read from Number.
		/// </summary>
		public delegate void PageJump(object sender, EventArgs e);

		private DSkinLabel Lab_Selected;

		private DSkinLabel Lab_PageCount;

		private DSkinBaseControl dSkinBaseControl1;

		private DSkinButton Btn_First;

		private DSkinButton Btn_Prev;

		private DSkinButton Btn_Next;

		private DSkinButton Btn_Last;

		private DuiTextBox Txt_PageNumber;

		private DuiButton Btn_GO;

		/// <summary>
		/// Both counters start at 1, matching the "1" text and page-count label set in
		/// InitializeComponent.
		/// </summary>
		private int _Count = 1;

		private int _Number = 1;

		private System.ComponentModel.IContainer components = null;

		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				// _Count must be stored before Number is reassigned, because PageChanged and
				// ResetPageBtn both read Count.
				this._Count = value;
				this.Lab_PageCount.Text = string.Format("共{0}页", value);
				// The page is clamped again to the new count, which also resets the buttons.
				this.Number = this._Number;
			}
		}

		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				// Values outside the range are clamped; with Count 5, 9 becomes 5 and 0 becomes 1.
				this._Number = this.PageChanged(value);
				this.Txt_PageNumber.Text = this._Number.ToString();
				this.ResetPageBtn();
			}
		}

		/// <summary>
		/// Write-only: it only rewrites the label text and keeps no value.
		/// </summary>
		public string SelectedItem
		{
			set
			{
				this.Lab_Selected.Text = string.Format("已选择：{0}", value);
			}
		}

		[Category("操作"), Description("翻页时触发")]
		public event PageJump PageBtnJump;

		public EcoPageControl()
		{
			this.InitializeComponent();
		}

		private void PgUpEnable(bool b)
		{
			this.Btn_First.Enabled = b;
			this.Btn_Prev.Enabled = b;
		}

		private void PgDnEnable(bool b)
		{
			this.Btn_Last.Enabled = b;
			this.Btn_Next.Enabled = b;
		}

		private void Btn_GO_MouseClick(object sender, DuiMouseEventArgs e)
		{
			int page;
			// Empty or unparsable text keeps the current page, and the event is still raised.
			this.Number = int.TryParse(this.Txt_PageNumber.Text, out page) ? page : this._Number;
			if (this.PageBtnJump != null)
			{
				this.PageBtnJump(sender, e);
			}
		}

		/// <summary>
		/// With Count 5, a value of 3 passes through unchanged, and the branches that follow cover
		/// everything at or outside the ends.
		/// </summary>
		private int PageChanged(int val)
		{
			int result = 1;
			// Zero or negative counts also pin the page to 1.
			if (this.Count <= 1)
			{
				result = 1;
			}
			else if (val > 1 && val < this.Count)
			{
				result = val;
			}
			else if (val <= 1)
			{
				result = 1;
			}
			else if (val >= this.Count)
			{
				result = this.Count;
			}
			return result;
		}

		/// <summary>
		/// Mirrors PageChanged's branches. With Count 5, page 1 leaves only Next and Last enabled,
		/// page 5 leaves only First and Prev enabled, and page 3 enables all four.
		/// </summary>
		private void ResetPageBtn()
		{
			if (this.Count <= 1)
			{
				this.PgUpEnable(false);
				this.PgDnEnable(false);
			}
			else if (this.Number > 1 && this.Number < this.Count)
			{
				this.PgUpEnable(true);
				this.PgDnEnable(true);
			}
			else if (this.Number <= 1)
			{
				this.PgUpEnable(false);
				this.PgDnEnable(true);
			}
			else if (this.Number >= this.Count)
			{
				this.PgUpEnable(true);
				this.PgDnEnable(false);
			}
		}

		private void Txt_PageNumber_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter reuses the GO path, so handlers get a null sender and null args.
				this.Btn_GO_MouseClick(null, null);
			}
		}

		private void Txt_PageNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace get through; other text falls back at the TryParse in the
			// GO handler.
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void Btn_First_Click(object sender, EventArgs e)
		{
			this.Number = 1;
			if (this.PageBtnJump != null)
			{
				this.PageBtnJump(sender, e);
			}
		}

		private void Btn_Prev_Click(object sender, EventArgs e)
		{
			// Goes through the clamping setter, so page 1 stays 1, yet the event still fires.
			this.Number--;
			if (this.PageBtnJump != null)
			{
				this.PageBtnJump(sender, e);
			}
		}

		private void Btn_Next_Click(object sender, EventArgs e)
		{
			// Reads and writes through the property, so on the last page the setter clamps it back
			// to Count and the event still fires.
			this.Number++;
			if (this.PageBtnJump != null)
			{
				this.PageBtnJump(sender, e);
			}
		}

		private void Btn_Last_Click(object sender, EventArgs e)
		{
			// With Count 0 or less, the clamp turns this into page 1.
			this.Number = this.Count;
			if (this.PageBtnJump != null)
			{
				this.PageBtnJump(sender, e);
			}
		}

		private void btn_EnabledChanged(object sender, EventArgs e)
		{
			DSkinButton dSkinButton = (DSkinButton)sender;
			if (dSkinButton.Enabled)
			{
				// Enabled buttons get a fully transparent base color and disabled ones turn gray.
				dSkinButton.BaseColor = Color.FromArgb(0, 0, 0, 0);
			}
			else
			{
				dSkinButton.BaseColor = Color.Gray;
			}
		}

		/// <summary>
		/// InitializeComponent never assigns components, so here only base disposal runs for the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The page text box and GO button sit inside dSkinBaseControl1's DUIControls rather than
		/// in Controls. MaxLength 4 caps typed pages at 9999, and all four page buttons share
		/// btn_EnabledChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.Lab_Selected = new DSkinLabel();
			this.Lab_PageCount = new DSkinLabel();
			this.dSkinBaseControl1 = new DSkinBaseControl();
			this.Txt_PageNumber = new DuiTextBox();
			this.Btn_GO = new DuiButton();
			this.Btn_First = new DSkinButton();
			this.Btn_Prev = new DSkinButton();
			this.Btn_Next = new DSkinButton();
			this.Btn_Last = new DSkinButton();
			base.SuspendLayout();
			this.Lab_Selected.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
			this.Lab_Selected.AutoEllipsis = true;
			this.Lab_Selected.AutoSize = false;
			this.Lab_Selected.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Lab_Selected.ForeColor = Color.FromArgb(150, 150, 150);
			this.Lab_Selected.Location = new Point(10, 12);
			this.Lab_Selected.Name = "Lab_Selected";
			this.Lab_Selected.Size = new Size(252, 18);
			this.Lab_Selected.TabIndex = 13;
			this.Lab_Selected.Text = "已选择：";
			this.Lab_PageCount.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.Lab_PageCount.AutoSize = false;
			this.Lab_PageCount.BackColor = Color.White;
			this.Lab_PageCount.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Lab_PageCount.Location = new Point(448, 10);
			this.Lab_PageCount.Name = "Lab_PageCount";
			this.Lab_PageCount.Size = new Size(63, 21);
			this.Lab_PageCount.TabIndex = 12;
			this.Lab_PageCount.Tag = "1";
			this.Lab_PageCount.Text = "共1页";
			this.Lab_PageCount.TextAlign = ContentAlignment.MiddleCenter;
			this.dSkinBaseControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.dSkinBaseControl1.DuiBackgroundRender.BorderColor = Color.Gray;
			this.dSkinBaseControl1.DuiBackgroundRender.RenderBorders = true;
			this.dSkinBaseControl1.DUIControls.Add(this.Txt_PageNumber);
			this.dSkinBaseControl1.DUIControls.Add(this.Btn_GO);
			this.dSkinBaseControl1.Location = new Point(372, 7);
			this.dSkinBaseControl1.Name = "dSkinBaseControl1";
			this.dSkinBaseControl1.Size = new Size(70, 26);
			this.dSkinBaseControl1.TabIndex = 11;
			this.dSkinBaseControl1.Text = "dSkinBaseControl1";
			this.Txt_PageNumber.AutoSize = false;
			this.Txt_PageNumber.BackColor = Color.White;
			this.Txt_PageNumber.Controls.Add(this.Txt_PageNumber.InnerScrollBar);
			this.Txt_PageNumber.Cursor = Cursors.IBeam;
			this.Txt_PageNumber.DesignModeCanMove = false;
			this.Txt_PageNumber.DesignModeCanResize = false;
			this.Txt_PageNumber.Dock = DockStyle.Right;
			this.Txt_PageNumber.Font = new Font("微软雅黑", 10f);
			this.Txt_PageNumber.Location = new Point(26, 0);
			this.Txt_PageNumber.MaxLength = 4;
			this.Txt_PageNumber.Name = "Txt_PageNumber";
			this.Txt_PageNumber.Size = new Size(44, 26);
			this.Txt_PageNumber.Text = "1";
			this.Txt_PageNumber.TextAlign = HorizontalAlignment.Center;
			this.Txt_PageNumber.KeyDown += Txt_PageNumber_KeyDown;
			this.Txt_PageNumber.KeyPress += Txt_PageNumber_KeyPress;
			this.Btn_GO.AdaptImage = false;
			this.Btn_GO.BaseColor = Color.FromArgb(221, 221, 221);
			this.Btn_GO.DesignModeCanMove = false;
			this.Btn_GO.DesignModeCanResize = false;
			this.Btn_GO.Dock = DockStyle.Left;
			this.Btn_GO.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.Btn_GO.HoverColor = Color.Empty;
			this.Btn_GO.Location = new Point(0, 0);
			this.Btn_GO.Name = "Btn_GO";
			this.Btn_GO.PressColor = Color.Empty;
			this.Btn_GO.Radius = 0;
			this.Btn_GO.Size = new Size(26, 26);
			this.Btn_GO.Text = "GO";
			this.Btn_GO.TextAlign = ContentAlignment.MiddleCenter;
			this.Btn_GO.MouseClick += Btn_GO_MouseClick;
			this.Btn_First.AdaptImage = true;
			this.Btn_First.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btn_First.BaseColor = Color.White;
			this.Btn_First.ButtonBorderColor = Color.Gray;
			this.Btn_First.ButtonBorderWidth = 1;
			this.Btn_First.DialogResult = DialogResult.None;
			this.Btn_First.Font = new Font("微软雅黑 Light", 9.5f);
			this.Btn_First.HoverColor = Color.Empty;
			this.Btn_First.HoverImage = null;
			this.Btn_First.IsPureColor = false;
			this.Btn_First.Location = new Point(268, 7);
			this.Btn_First.Name = "Btn_First";
			this.Btn_First.NormalImage = null;
			this.Btn_First.PressColor = Color.Empty;
			this.Btn_First.PressedImage = null;
			this.Btn_First.Radius = 0;
			this.Btn_First.ShowButtonBorder = true;
			this.Btn_First.Size = new Size(46, 26);
			this.Btn_First.TabIndex = 10;
			this.Btn_First.Text = "首页";
			this.Btn_First.TextAlign = ContentAlignment.MiddleCenter;
			this.Btn_First.TextPadding = 0;
			this.Btn_First.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.Btn_First.EnabledChanged += btn_EnabledChanged;
			this.Btn_First.Click += Btn_First_Click;
			this.Btn_Prev.AdaptImage = true;
			this.Btn_Prev.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btn_Prev.BaseColor = Color.White;
			this.Btn_Prev.ButtonBorderColor = Color.Gray;
			this.Btn_Prev.ButtonBorderWidth = 1;
			this.Btn_Prev.DialogResult = DialogResult.None;
			this.Btn_Prev.Font = new Font("微软雅黑 Light", 9.5f);
			this.Btn_Prev.HoverColor = Color.Empty;
			this.Btn_Prev.HoverImage = null;
			this.Btn_Prev.IsPureColor = false;
			this.Btn_Prev.Location = new Point(320, 7);
			this.Btn_Prev.Name = "Btn_Prev";
			this.Btn_Prev.NormalImage = null;
			this.Btn_Prev.PressColor = Color.Empty;
			this.Btn_Prev.PressedImage = null;
			this.Btn_Prev.Radius = 0;
			this.Btn_Prev.ShowButtonBorder = true;
			this.Btn_Prev.Size = new Size(46, 26);
			this.Btn_Prev.TabIndex = 9;
			this.Btn_Prev.Text = "上一页";
			this.Btn_Prev.TextAlign = ContentAlignment.MiddleCenter;
			this.Btn_Prev.TextPadding = 0;
			this.Btn_Prev.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.Btn_Prev.EnabledChanged += btn_EnabledChanged;
			this.Btn_Prev.Click += Btn_Prev_Click;
			this.Btn_Next.AdaptImage = true;
			this.Btn_Next.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btn_Next.BaseColor = Color.White;
			this.Btn_Next.ButtonBorderColor = Color.Gray;
			this.Btn_Next.ButtonBorderWidth = 1;
			this.Btn_Next.DialogResult = DialogResult.None;
			this.Btn_Next.Font = new Font("微软雅黑 Light", 9.5f);
			this.Btn_Next.HoverColor = Color.Empty;
			this.Btn_Next.HoverImage = null;
			this.Btn_Next.IsPureColor = false;
			this.Btn_Next.Location = new Point(517, 7);
			this.Btn_Next.Name = "Btn_Next";
			this.Btn_Next.NormalImage = null;
			this.Btn_Next.PressColor = Color.Empty;
			this.Btn_Next.PressedImage = null;
			this.Btn_Next.Radius = 0;
			this.Btn_Next.ShowButtonBorder = true;
			this.Btn_Next.Size = new Size(46, 26);
			this.Btn_Next.TabIndex = 8;
			this.Btn_Next.Text = "下一页";
			this.Btn_Next.TextAlign = ContentAlignment.MiddleCenter;
			this.Btn_Next.TextPadding = 0;
			this.Btn_Next.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.Btn_Next.EnabledChanged += btn_EnabledChanged;
			this.Btn_Next.Click += Btn_Next_Click;
			this.Btn_Last.AdaptImage = true;
			this.Btn_Last.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.Btn_Last.BaseColor = Color.White;
			this.Btn_Last.ButtonBorderColor = Color.Gray;
			this.Btn_Last.ButtonBorderWidth = 1;
			this.Btn_Last.DialogResult = DialogResult.None;
			this.Btn_Last.Font = new Font("微软雅黑 Light", 9.5f);
			this.Btn_Last.HoverColor = Color.Empty;
			this.Btn_Last.HoverImage = null;
			this.Btn_Last.IsPureColor = false;
			this.Btn_Last.Location = new Point(569, 7);
			this.Btn_Last.Name = "Btn_Last";
			this.Btn_Last.NormalImage = null;
			this.Btn_Last.PressColor = Color.Empty;
			this.Btn_Last.PressedImage = null;
			this.Btn_Last.Radius = 0;
			this.Btn_Last.ShowButtonBorder = true;
			this.Btn_Last.Size = new Size(46, 26);
			this.Btn_Last.TabIndex = 7;
			this.Btn_Last.Text = "末页";
			this.Btn_Last.TextAlign = ContentAlignment.MiddleCenter;
			this.Btn_Last.TextPadding = 0;
			this.Btn_Last.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			this.Btn_Last.EnabledChanged += btn_EnabledChanged;
			this.Btn_Last.Click += Btn_Last_Click;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.Controls.Add(this.Lab_PageCount);
			base.Controls.Add(this.dSkinBaseControl1);
			base.Controls.Add(this.Btn_First);
			base.Controls.Add(this.Btn_Prev);
			base.Controls.Add(this.Btn_Next);
			base.Controls.Add(this.Btn_Last);
			base.Controls.Add(this.Lab_Selected);
			base.Name = "EcoPageControl";
			base.Padding = new Padding(7);
			base.Size = new Size(625, 40);
			base.ResumeLayout(false);
		}
	}
}
