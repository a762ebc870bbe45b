// Stand-in for the palette part of the ComponentFactory.Krypton.Toolkit UI toolkit, which no
// registry here serves. One class per level of the palette tree, shared by every style and state;
// only the members that the program sets. The controls in KryptonControls.cs read it.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum InheritBool { Inherit, True, False }

    /// <summary>
    /// Only four values exist here, while Krypton's PaletteMode also lists built-in palettes such
    /// as ProfessionalSystem, so the numbers behind Custom and the others differ from Krypton's.
    /// </summary>
    public enum PaletteMode { Global, Office2007Black, Office2010Black, Custom }

    public enum PaletteModeManager { Office2010Black, Custom }

    public enum RendererMode { Inherit, Office2010 }

    public enum PaletteColorStyle { Inherit, Solid, Switch25 }

    [System.Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15 }

    public enum PaletteBackStyle { GridBackgroundList }

    public enum PaletteImageEffect { Inherit, LightLight }

    public enum PaletteRelativeAlign { Inherit, Near, Center, Far }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Stored only: in Krypton this picks the built-in palette that every unset value falls
        /// back to, but here unset colours stay empty and fonts stay null.
        /// </summary>
        public PaletteMode BasePaletteMode { get; set; }
        public RendererMode BaseRenderMode { get; set; }
        public PaletteStyles ButtonStyles { get; } = new PaletteStyles();
        public PaletteStyles FormStyles { get; } = new PaletteStyles();
        public PaletteStyles HeaderStyles { get; } = new PaletteStyles();
        public PaletteStyles InputControlStyles { get; } = new PaletteStyles();
        public PaletteStyles PanelStyles { get; } = new PaletteStyles();
        public PaletteStyles TabStyles { get; } = new PaletteStyles();
        public PaletteStyle Common { get; } = new PaletteStyle();
        public PaletteStyle ContextMenu { get; } = new PaletteStyle();
        public PaletteToolMenuStatus ToolMenuStatus { get; } = new PaletteToolMenuStatus();
    }

    /// <summary>
    /// A group of named styles, such as ButtonStyles or FormStyles.
    /// </summary>
    public class PaletteStyles
    {
        public PaletteStyle ButtonButtonSpec { get; } = new PaletteStyle();
        public PaletteStyle ButtonCommon { get; } = new PaletteStyle();
        public PaletteStyle ButtonForm { get; } = new PaletteStyle();
        public PaletteStyle ButtonFormClose { get; } = new PaletteStyle();
        public PaletteStyle ButtonInputControl { get; } = new PaletteStyle();
        public PaletteStyle FormCommon { get; } = new PaletteStyle();
        public PaletteStyle FormMain { get; } = new PaletteStyle();
        public PaletteStyle HeaderCommon { get; } = new PaletteStyle();
        public PaletteStyle InputControlCommon { get; } = new PaletteStyle();
        public PaletteStyle InputControlStandalone { get; } = new PaletteStyle();
        public PaletteStyle PanelClient { get; } = new PaletteStyle();
        public PaletteStyle TabCommon { get; } = new PaletteStyle();
    }

    /// <summary>
    /// One style: its states.
    /// </summary>
    public class PaletteStyle
    {
        /// <summary>
        /// In Krypton the other states take the values they leave unset from StateCommon; here each
        /// state is a separate object with no such link, so a value set on StateCommon shows
        /// through no other state.
        /// </summary>
        public PaletteDouble StateCommon { get; } = new PaletteDouble();
        public PaletteDouble StateNormal { get; } = new PaletteDouble();
        public PaletteDouble StateDisabled { get; } = new PaletteDouble();
        public PaletteDouble StatePressed { get; } = new PaletteDouble();
        public PaletteDouble StateTracking { get; } = new PaletteDouble();
        public PaletteDouble StateCheckedPressed { get; } = new PaletteDouble();
        public PaletteDouble StateActive { get; } = new PaletteDouble();
        public PaletteDouble StateInactive { get; } = new PaletteDouble();
        public PaletteDouble StateSelected { get; } = new PaletteDouble();
        public PaletteDouble StateHighlight { get; } = new PaletteDouble();
        public PaletteDouble OverrideDefault { get; } = new PaletteDouble();
    }

    /// <summary>
    /// One state of a style or a control. Its parts are made when first read, since a state can
    /// hold further states (a grid's cells and headers, a menu's highlighted item).
    /// </summary>
    public class PaletteDouble
    {
        private PaletteBack back, border, background;
        private PaletteContent content;
        private PaletteText shortText;
        private PaletteDouble header, dataCell, headerColumn, itemHighlight;

        public PaletteBack Back { get { return back ??= new PaletteBack(); } }
        public PaletteBack Border { get { return border ??= new PaletteBack(); } }
        public PaletteBack Background { get { return background ??= new PaletteBack(); } }
        public PaletteContent Content { get { return content ??= new PaletteContent(); } }
        public PaletteText ShortText { get { return shortText ??= new PaletteText(); } }
        public PaletteDouble Header { get { return header ??= new PaletteDouble(); } }
        public PaletteDouble DataCell { get { return dataCell ??= new PaletteDouble(); } }
        public PaletteDouble HeaderColumn { get { return headerColumn ??= new PaletteDouble(); } }
        public PaletteDouble ItemHighlight { get { return itemHighlight ??= new PaletteDouble(); } }
        public Color Color1 { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public InheritBool OverlayHeaders { get; set; }
    }

    /// <summary>
    /// A back, border or background.
    /// </summary>
    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public InheritBool Draw { get; set; }
        public int Width { get; set; }
        public int Rounding { get; set; }
    }

    public class PaletteContent
    {
        public PaletteText ShortText { get; } = new PaletteText();
        public PaletteText LongText { get; } = new PaletteText();
        public PaletteText Image { get; } = new PaletteText();
        public Padding Padding { get; set; }
        public Color Color1 { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>
    /// A text or image part of a content.
    /// </summary>
    public class PaletteText
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Font Font { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
        public PaletteRelativeAlign ImageH { get; set; }
        public PaletteImageEffect Effect { get; set; }
    }

    public class PaletteToolMenuStatus
    {
        public PaletteStripColors Grip { get; } = new PaletteStripColors();
        public PaletteStripColors Menu { get; } = new PaletteStripColors();
        public PaletteStripColors MenuStrip { get; } = new PaletteStripColors();
        public PaletteStripColors StatusStrip { get; } = new PaletteStripColors();
    }

    public class PaletteStripColors
    {
        public Color GripLight { get; set; }
        public Color GripDark { get; set; }
        public Color MenuBorder { get; set; }
        public Font MenuStripFont { get; set; }
        public Color MenuStripGradientBegin { get; set; }
        public Color MenuStripGradientEnd { get; set; }
        public Color MenuStripText { get; set; }
        public Font StatusStripFont { get; set; }
        public Color StatusStripGradientBegin { get; set; }
        public Color StatusStripGradientEnd { get; set; }
        public Color StatusStripText { get; set; }
    }
}
