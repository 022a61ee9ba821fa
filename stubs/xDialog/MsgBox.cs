// Stands in for the xDialog message box library (xDialog.MsgBox), which no package registry serves.
// Only what the program calls: MsgBox.Show(message, title, buttons, icon, style) with its enums. It shows a
// modal dialog with the message, an icon and the buttons, and returns the pressed button's DialogResult.
// The animation style is accepted and the dialog simply appears.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace xDialog
{
    public class MsgBox : Form
    {
        public enum Buttons { OK, OKCancel, YesNo, YesNoCancel }
        public new enum Icon { Info, Warning, Error, Question }
        public enum AnimateStyle { FadeIn, SlideDown, ZoomIn }

        MsgBox(string message, string title, Buttons buttons, Icon icon)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;

            var picture = new PictureBox { Location = new Point(12, 12), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.StretchImage };
            picture.Image = (icon == Icon.Warning ? SystemIcons.Warning : icon == Icon.Error ? SystemIcons.Error
                : icon == Icon.Question ? SystemIcons.Question : SystemIcons.Information).ToBitmap();
            var text = TextRenderer.MeasureText(message, Font, new Size(360, 0), TextFormatFlags.WordBreak);
            var label = new Label { Text = message, Location = new Point(56, 12), Size = new Size(text.Width + 4, text.Height + 4) };

            var results = buttons == Buttons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel }
                : buttons == Buttons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == Buttons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }
                : new[] { DialogResult.OK };
            int width = Math.Max(Math.Max(label.Right + 12, results.Length * 81 + 12), 220);
            int top = Math.Max(label.Bottom, picture.Bottom) + 12;
            ClientSize = new Size(width, top + 35);
            Controls.AddRange(new Control[] { picture, label });
            for (int i = 0; i < results.Length; i++)
            {
                var button = new Button { Text = results[i].ToString(), DialogResult = results[i], Size = new Size(75, 23) };
                button.Location = new Point(width - (results.Length - i) * 81, top);
                Controls.Add(button);
                if (i == 0) AcceptButton = button;
            }
            CancelButton = Controls.OfType<Button>().Last();
        }

        public static DialogResult Show(string message, string title, Buttons buttons, Icon icon, AnimateStyle style)
        {
            using (var box = new MsgBox(message, title, buttons, icon))
                return box.ShowDialog();
        }
    }
}
