// Stand-in for the DSkin skin library's window and message box.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Forms
{
    public class FormSystemButton
    {
        public Color NormalColor { get; set; }
        public Color PressBackColor { get; set; }
    }

    // A borderless window; its caption, box and colour settings are plain properties. It hosts DirectUI controls.
    public class DSkinForm : Form
    {
        readonly DuiHost dui;

        public DSkinForm()
        {
            dui = new DuiHost(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            FormBorderStyle = FormBorderStyle.None;
        }

        public DuiControlCollection DUIControls => dui.Controls;
        public TextShowModes CaptionShowMode { get; set; }
        public FormSystemButton CloseBox { get; } = new FormSystemButton();
        public FormSystemButton MaxBox { get; } = new FormSystemButton();
        public FormSystemButton MinBox { get; } = new FormSystemButton();
        public FormSystemButton NormalBox { get; } = new FormSystemButton();
        // A plain property, so the framework does not scale the window to this machine's font: it keeps the
        // designer's sizes, as its DirectUI controls (never scaled) do.
        public new AutoScaleMode AutoScaleMode { get; set; }
        public bool DrawIcon { get; set; }
        public bool ShowShadow { get; set; }
        public bool ShowSystemButtons { get; set; }
        public bool CanResize { get; set; }
        public MoveModes MoveMode { get; set; }

        // A see-through background has nothing behind it here, so it is painted white.
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (BackColor.A < 255)
            {
                e.Graphics.Clear(Color.White);
                return;
            }
            base.OnPaintBackground(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            dui.Paint(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dui.Route(DuiHost.Down, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dui.Route(DuiHost.Up, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            dui.Route(DuiHost.Move, e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            dui.Route(DuiHost.Click, e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            dui.Route(DuiHost.DoubleClick, e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            dui.Route(DuiHost.Leave, null);
        }
    }

    public static class DSkinMessageBox
    {
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
