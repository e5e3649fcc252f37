// Stand-in for the ButtonX control of the commercial DotNetBar library, which no registry serves:
// a Button whose colour table gives it its colours. Only the members that the project calls.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor
    {
        OrangeWithBackground
    }

    public class ButtonX : Button
    {
        private eButtonColor colorTable;

        public eButtonColor ColorTable
        {
            get { return colorTable; }
            set
            {
                colorTable = value;
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderColor = Color.DarkOrange;
                BackColor = Color.Orange;
            }
        }
    }
}
