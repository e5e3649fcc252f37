// Stand-in for the TextBoxX control of the commercial DotNetBar library, which no registry serves:
// a TextBox that shows its focus highlight colour while it has the focus. Only the members that the project calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class Border
    {
        public string Class { get; set; }
    }

    public class TextBoxX : TextBox
    {
        private Color backColorBeforeFocus;

        public Border Border { get; } = new Border();

        public Color FocusHighlightColor { get; set; }

        protected override void OnGotFocus(EventArgs e)
        {
            backColorBeforeFocus = BackColor;
            if (!FocusHighlightColor.IsEmpty)
                BackColor = FocusHighlightColor;
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            BackColor = backColorBeforeFocus;
            base.OnLostFocus(e);
        }
    }
}
