// Stand-in for the DSkin skin library's skinned standard controls: the framework's controls whose skin settings are plain properties.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinUserControl : UserControl
    {
        public DSkinUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool BitmapCache { get; set; }
        public Image RightBottom { get; set; }
        public Borders Borders { get; } = new Borders();
        // Not scaled to the font, as DSkinForm.
        public new AutoScaleMode AutoScaleMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Draw(e.Graphics, ClientRectangle);
        }
    }

    // A text box that shows WaterText while it is empty.
    public class DSkinTextBox : TextBox
    {
        readonly Label water = new Label { AutoSize = true, ForeColor = Color.DarkGray, Visible = false };

        public DSkinTextBox()
        {
            Controls.Add(water);
            water.Click += (s, e) => Focus();
        }

        public bool BitmapCache { get; set; }
        public bool FocusBorderBold { get; set; }
        public Color FocusedBorderColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public Point WaterTextOffset { get; set; }

        public string WaterText
        {
            get { return water.Text; }
            set { water.Text = value; ShowWater(); }
        }

        void ShowWater()
        {
            water.Font = WaterFont ?? Font;
            water.Location = WaterTextOffset;
            water.BackColor = BackColor;
            water.Visible = TextLength == 0 && !string.IsNullOrEmpty(water.Text);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ShowWater();
        }
    }

    public class DSkinCheckBox : CheckBox
    {
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinRadioButton : RadioButton
    {
        public bool AdaptImage { get; set; }
        public Image CheckedNormal { get; set; }
        public Image UncheckedHover { get; set; }
        public Image UncheckedNormal { get; set; }
        public Color CheckFlagColor { get; set; }
        public Color CheckFlagColorDisabled { get; set; }
        public Color CheckRectBackColorDisabled { get; set; }
        public Color CheckRectBackColorHighLight { get; set; }
        public Color CheckRectBackColorNormal { get; set; }
        public Color CheckRectBackColorPressed { get; set; }
        public Color CheckRectColor { get; set; }
        public Color CheckRectColorDisabled { get; set; }
        public int CheckRectWidth { get; set; }
        public int InnerPaddingWidth { get; set; }
        public int InnerRectInflate { get; set; }
        public int SpaceBetweenCheckMarkAndText { get; set; }
        public Color TextColorDisabled { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }
    }

    public class DSkinGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public int Radius { get; set; }
        public Image RightBottom { get; set; }
    }

    public class DSkinTabControl : TabControl
    {
        public bool BitmapCache { get; set; }
        public Color[] HoverBackColors { get; set; }
        public Color[] NormalBackColors { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public bool IcoStateSwitch { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public Color PageHoverTxtColor { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Color PageNormlTxtColor { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }
    }

    public class DSkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class DSkinContextMenuStrip : ContextMenuStrip
    {
        public DSkinContextMenuStrip()
        {
        }

        // As the designer writes it: the menu joins the container, so it is disposed with its owner.
        public DSkinContextMenuStrip(System.ComponentModel.IContainer container)
        {
            container.Add(this);
        }

        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Color Base { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public Color ItemSplitter { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }

    // Holds ordinary controls.
    public class ControlHost : Control
    {
        public ControlHost()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color TransparencyKey { get; set; }

        // A host that is shown covers what it is shown over.
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                BringToFront();
            }
            base.OnVisibleChanged(e);
        }
    }

    public class BlendColor
    {
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class DSkinLinearGradientBrush
    {
        public List<BlendColor> Colors { get; } = new List<BlendColor>();
        public List<DirectUI.Transform.Transform> TransformCollection { get; } = new List<DirectUI.Transform.Transform>();
        public bool GammaCorrection { get; set; }
        public WrapMode WrapMode { get; set; }
    }
}
