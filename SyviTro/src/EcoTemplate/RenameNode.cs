/*
 * Lays a text box over a label so it can be renamed in place, and commits the edit on Enter or
 * when focus is lost. SetName defers the commit through BeginInvoke. It copies the text to the
 * label and raises Finish only when the text is non-blank and different, and it disposes the text
 * box in every case.
 */
using System.Windows.Forms;
using DSkin.DirectUI;

namespace SyviTro.EcoTemplate
{
    class RenameNode
    {
        public RenameNode(DuiLabel lab, string newName)
        {
            NameLab = lab;
            DuiTextBox reBox = new DuiTextBox();
            reBox.Size = lab.Size;
            reBox.Text = lab.Text;
            reBox.Font = lab.Font;
            // Mouse events stay in the text box and do not reach the label or list item beneath
            // it.
            reBox.MouseEventBubble = false; //禁止鼠标事件冒泡
            reBox.CanFocus = true; //可以获得焦点
            reBox.BackColor = System.Drawing.Color.White;
            // As a child of the label with the same size, the text box covers the label while
            // editing.
            lab.Controls.Add(reBox);
            RenameBox = reBox;

            reBox.FocusedChanged += Dtb_FocusedChanged;
            reBox.KeyDown += Dtb_KeyDown;
            // Selecting all the text lets typing replace the old name at once.
            reBox.SelectAll();
            reBox.Focus();
        }

        DuiLabel NameLab;
        DuiTextBox RenameBox;

        public event RenameHandler Finish;

        private void Dtb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//回车确认
            {
                SetName(sender as DuiTextBox);
            }
        }

        private void Dtb_FocusedChanged(object sender, System.EventArgs e)
        {
            DuiTextBox reBox = sender as DuiTextBox;
            if (!reBox.Focused)
            {
                SetName(reBox);
            }
        }

        void SetName(DuiTextBox reBox)
        {
            // BeginInvoke delays the commit until the current key or focus event has finished, so
            // the text box is not disposed inside its own handler.
            RenameBox.BeginInvoke(new MethodInvoker(() =>
            {
                // Blank or unchanged text changes nothing and raises no Finish; for example
                // "Box01" edited to "  " stays "Box01".
                if (!string.IsNullOrWhiteSpace(reBox.Text) && reBox.Text != NameLab.Text)
                {
                    NameLab.Text = reBox.Text;
                    Finish?.Invoke(reBox.Text);
                }
                reBox.Dispose();
            }));
        }
    }
}
