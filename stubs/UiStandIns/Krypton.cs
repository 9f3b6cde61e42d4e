// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit): the types and members the
// program's forms use, as plain subclasses of the WinForms controls. Not the vendor's library.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, Custom, Inherit, Office2007Black, Office2010Blue }
    public enum PaletteModeManager { ProfessionalOffice2003 }
    public enum LabelStyle { NormalControl, TitleControl }
    public enum PaletteRelativeAlign { Near, Center, Far }
    public enum PaletteBackStyle { }

    public class KryptonPalette : Component
    {
        public KryptonPalette() { }
        public KryptonPalette(IContainer container) { container.Add(this); }
        public PaletteMode BasePaletteMode { get; set; }
        public EstilosEtiqueta LabelStyles { get; } = new EstilosEtiqueta();
        public EstilosPanel PanelStyles { get; } = new EstilosPanel();

        public class EstilosEtiqueta
        {
            public EstadoEtiqueta LabelNormalControl { get; } = new EstadoEtiqueta();
            public EstadoEtiqueta LabelTitleControl { get; } = new EstadoEtiqueta();
        }
        public class EstadoEtiqueta { public TextoCorto StateNormal { get; } = new TextoCorto(null); }
        public class EstilosPanel { public EstadoPanel PanelCommon { get; } = new EstadoPanel(); }
        public class EstadoPanel { public ColorFondo StateCommon { get; } = new ColorFondo(null); }
    }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container.Add(this); }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>Holds ShortText, whose settings go straight to the owning control.</summary>
    public class TextoCorto
    {
        public TextoCorto(Control owner) { ShortText = new Texto(owner); }
        public Texto ShortText { get; }

        public class Texto
        {
            private readonly Control owner;
            private Font font;
            private Color color1;
            private PaletteRelativeAlign textH;
            public Texto(Control owner) { this.owner = owner; }
            public Font Font { get { return font; } set { font = value; if (owner != null) owner.Font = value; } }
            public Color Color1 { get { return color1; } set { color1 = value; if (owner != null) owner.ForeColor = value; } }
            public PaletteRelativeAlign TextH
            {
                get { return textH; }
                set { textH = value; if (owner is Label l) l.TextAlign = value == PaletteRelativeAlign.Near ? ContentAlignment.MiddleLeft : value == PaletteRelativeAlign.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter; }
            }
        }
    }

    /// <summary>A background colour that goes straight to the owning control.</summary>
    public class ColorFondo
    {
        private readonly Control owner;
        private Color color1;
        public ColorFondo(Control owner) { this.owner = owner; }
        public Color Color1 { get { return color1; } set { color1 = value; if (owner != null) owner.BackColor = value; } }
    }

    public class KryptonLabel : Label, ISupportInitialize
    {
        public KryptonLabel() { AutoSize = true; Values = new ValoresTexto(this); StateNormal = new TextoCorto(this); }

        /// <summary>Mono's Binding leaves its FormatString (and FormattingEnabled) unused: the label applies it, as .NET's Binding does.</summary>
        protected override void OnBindingContextChanged(System.EventArgs e)
        {
            foreach (Binding b in DataBindings) { b.Format -= Formatear; b.Format += Formatear; }
            base.OnBindingContextChanged(e);
        }

        private static void Formatear(object sender, ConvertEventArgs e)
        {
            Binding b = (Binding)sender;
            if (!string.IsNullOrEmpty(b.FormatString) && e.Value is System.IFormattable f && e.DesiredType == typeof(string))
                e.Value = f.ToString(b.FormatString, b.FormatInfo);
        }
        public ValoresTexto Values { get; }
        public TextoCorto StateNormal { get; }
        public KryptonPalette Palette { get; set; }
        public PaletteMode PaletteMode { get; set; }
        private LabelStyle labelStyle;
        public LabelStyle LabelStyle
        {
            get { return labelStyle; }
            // TitleControl only turns the current font bold italic, and going back to
            // NormalControl keeps that font. In Krypton the style picks the font from the palette
            // and leaves the Font property alone.
            set { labelStyle = value; if (value == LabelStyle.TitleControl) Font = new Font(Font, FontStyle.Bold | FontStyle.Italic); }
        }
        public void BeginInit() { }
        public void EndInit()
        {
            if (PaletteMode == PaletteMode.Custom && Palette != null && Palette.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font != null && StateNormal.ShortText.Font == null)
                Font = Palette.LabelStyles.LabelNormalControl.StateNormal.ShortText.Font;
        }
    }

    /// <summary>Values.Text is the control's Text; Values.Image the button's image.</summary>
    public class ValoresTexto
    {
        private readonly Control owner;
        public ValoresTexto(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public Image Image
        {
            get { return (owner as ButtonBase)?.Image; }
            set
            {
                if (owner is ButtonBase b)
                {
                    b.Image = value;
                    b.ImageAlign = ContentAlignment.TopCenter;
                    b.TextImageRelation = TextImageRelation.ImageAboveText;
                }
            }
        }
    }

    public class KryptonButton : Button, ISupportInitialize
    {
        public KryptonButton() { Values = new ValoresTexto(this); }
        public ValoresTexto Values { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel() { StateNormal = new ColorFondo(this); }
        public ColorFondo StateNormal { get; }
        public PaletteBackStyle PanelBackStyle { get; set; }
        public KryptonPalette Palette { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public void BeginInit() { }
        public void EndInit()
        {
            if (Palette != null && PaletteMode == PaletteMode.Custom && !Palette.PanelStyles.PanelCommon.StateCommon.Color1.IsEmpty)
                BackColor = Palette.PanelStyles.PanelCommon.StateCommon.Color1;
        }
    }

    /// <summary>A thin grey line.</summary>
    public class KryptonBorderEdge : Control, ISupportInitialize
    {
        public KryptonBorderEdge() { BackColor = SystemColors.ControlDark; }
        /// <summary>
        /// Orientation is kept but never read, so the edge fills its bounds the same way either
        /// way. Krypton draws the line horizontally or vertically by it.
        /// </summary>
        public System.Windows.Forms.Orientation Orientation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A SplitContainer whose Panel1 and Panel2 are panels that fill the two sides and can be
    /// initialized (ISupportInitialize), as the designer code expects.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public new PanelDividido Panel1 { get; } = new PanelDividido();
        public new PanelDividido Panel2 { get; } = new PanelDividido();

        public class PanelDividido : System.Windows.Forms.Panel, ISupportInitialize
        {
            public PanelDividido() { Dock = DockStyle.Fill; }
            public void BeginInit() { }
            public void EndInit() { }
        }
    }

    /// <summary>A panel with a heading strip on top, a footer strip and a content Panel (initializable) between them.</summary>
    public class KryptonHeaderGroup : System.Windows.Forms.Panel, ISupportInitialize
    {
        private readonly Label encabezado = new Label { Dock = DockStyle.Top, Height = 24, ImageAlign = ContentAlignment.MiddleLeft, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), BackColor = SystemColors.ActiveCaption };
        private readonly Label pie = new Label { Dock = DockStyle.Bottom, Height = 18, BackColor = SystemColors.ActiveCaption };

        public KryptonHeaderGroup()
        {
            Panel = new KryptonSplitContainer.PanelDividido();
            Controls.Add(Panel);
            Controls.Add(pie);
            Controls.Add(encabezado);
            ValuesPrimary = new Encabezado(encabezado);
            ValuesSecondary = new Encabezado(pie);
            StateNormal = new EstadoGrupo(Panel);
        }
        public KryptonSplitContainer.PanelDividido Panel { get; }
        public Encabezado ValuesPrimary { get; }
        public Encabezado ValuesSecondary { get; }
        public EstadoGrupo StateNormal { get; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Sizes the content Panel at once, as the toolkit does, so that its children take their
        /// anchors from its real size and not from a default one.
        /// </summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Panel != null) Panel.Size = new Size(Width, System.Math.Max(0, Height - encabezado.Height - pie.Height));
        }

        public class Encabezado
        {
            private readonly Label label;
            public Encabezado(Label label) { this.label = label; }
            /// <summary>
            /// Heading is stored with six spaces in front and read back with them. Krypton's
            /// Heading gives back the value as set.
            /// </summary>
            public string Heading { get { return label.Text; } set { label.Text = "      " + value; } }
            public Image Image { get { return label.Image; } set { label.Image = value; } }
        }
        public class EstadoGrupo
        {
            public EstadoGrupo(Control owner) { Back = new ColorFondo(owner); }
            public ColorFondo Back { get; }
        }
    }
}
