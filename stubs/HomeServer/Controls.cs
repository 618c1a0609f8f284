// Stand-in for the console's control library: each control is a plain subclass of the WinForms
// control it stands for, with the extra properties the add-in's designers set.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Controls
{
    public class QButton : Button
    {
        public Color DisabledForeColor { get; set; }
        public bool IsHovered { get; set; }
        public bool IsPressed { get; set; }
        public int Margins { get; set; }
    }

    public class PropertyPageCheckBox : CheckBox
    {
    }

    public class PropertyPageGroupBox : GroupBox
    {
    }

    public class WizardPageBoldLabel : Label
    {
    }

    public class WizardPageFieldLabel : Label
    {
    }

    public class WizardPageTextBox : TextBox
    {
    }

    public class WizardPageStatePictureBox : PictureBox
    {
    }

    public class StandardProgressBar : ProgressBar
    {
    }

    public class Line : Control
    {
        public Color Color { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color))
            {
                e.Graphics.DrawLine(pen, 0, 0, Width, 0);
            }
            base.OnPaint(e);
        }
    }
}
