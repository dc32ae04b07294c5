// Stand-in for Syncfusion.WinForms.Controls (SfForm, SfButton), a paid library that no registry
// serves here: ordinary Windows Forms controls that carry the style members the forms set.
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.Controls
{
    public class TitleBarStyle
    {
        public int Height { get; set; }
        public Color BackColor { get; set; }
        public Color IconBackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color MaximizeButtonForeColor { get; set; }
        public Color MinimizeButtonForeColor { get; set; }
        public Color HelpButtonForeColor { get; set; }
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public HorizontalAlignment TextHorizontalAlignment { get; set; }
        public VerticalAlignment TextVerticalAlignment { get; set; }
        public Font Font { get; set; }
    }

    public class MdiChildStyle
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public VerticalAlignment IconVerticalAlignment { get; set; }
    }

    public class FormStyle
    {
        public TitleBarStyle TitleBar { get; } = new TitleBarStyle();
        public MdiChildStyle MdiChild { get; } = new MdiChildStyle();
    }

    public class SfForm : Form
    {
        // Under Mono, a form finalized with owned forms left lays out its owner on the finalizer
        // thread (Form.Dispose(false) removes the form from its owner), with a font that may
        // already be finalized, and the GDI+ error ends the program. So a closed dialog that
        // nobody disposes is never finalized, and a form that stops being shown (hidden, or
        // closed, which hides it first) lets go of the forms it owns (the message boxes it
        // showed), so that their finalizers no longer reach it.
        public SfForm() { System.GC.SuppressFinalize(this); }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            if (!Visible) foreach (Form f in OwnedForms) f.Owner = null;
            base.OnVisibleChanged(e);
        }

        public FormStyle Style { get; } = new FormStyle();
    }

    public class ButtonStyle
    {
        private readonly Button owner;
        public ButtonStyle(Button owner) { this.owner = owner; }
        public Color BackColor { get => owner.BackColor; set => owner.BackColor = value; }
        public Color ForeColor { get => owner.ForeColor; set => owner.ForeColor = value; }
        public Image Image { get => owner.Image; set => owner.Image = value; }
    }

    public class SfButton : Button
    {
        public SfButton() { Style = new ButtonStyle(this); }
        public ButtonStyle Style { get; }
        public Size ImageSize { get; set; }
    }
}
