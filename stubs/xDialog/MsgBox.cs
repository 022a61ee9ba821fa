// Stands in for the xDialog message box library (xDialog.MsgBox), which no package registry serves.
// Only what the program calls: MsgBox.Show(message, title, buttons, icon, style) with the enum members it
// passes (OK, Info, FadeIn). It shows a modal dialog with the message, the information icon and an OK button,
// and returns DialogResult.OK. The animation style is accepted and the dialog simply appears.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xDialog
{
    public class MsgBox : Form
    {
        public enum Buttons { OK }
        public new enum Icon { Info }
        public enum AnimateStyle { FadeIn }

        MsgBox(string message, string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;

            var picture = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.StretchImage };
            picture.Image = SystemIcons.Information.ToBitmap();
            var textSize = TextRenderer.MeasureText(message, Font, new Size(360, 0), TextFormatFlags.WordBreak);
            var label = new Label { Text = message, Location = new Point(56, 12), Size = new Size(textSize.Width + 4, textSize.Height + 4) };

            int width = Math.Max(label.Right + 12, 220);
            int top = Math.Max(label.Bottom, picture.Bottom) + 12;
            ClientSize = new Size(width, top + 35);
            var button = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 23), Location = new Point(width - 81, top) };
            Controls.AddRange(new Control[] { picture, label, button });
            AcceptButton = CancelButton = button;
        }

        public static DialogResult Show(string message, string title, Buttons buttons, Icon icon, AnimateStyle style)
        {
            using (var box = new MsgBox(message, title))
                return box.ShowDialog();
        }
    }
}
