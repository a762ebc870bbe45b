// Stand-in for the controls of the ComponentFactory.Krypton.Toolkit UI toolkit, which no registry
// here serves: plain Windows Forms controls that show the colours and fonts set in their own state
// or in the palette that KryptonManager makes global.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonManager : Component
    {
        /// <summary>
        /// The palette that the controls fall back on.
        /// </summary>
        internal static KryptonPalette CurrentGlobalPalette;

        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public KryptonPalette GlobalPalette
        {
            get { return CurrentGlobalPalette; }
            set { CurrentGlobalPalette = value; }
        }

        /// <summary>
        /// Only stored here, unlike Krypton, where setting it switches every control to that
        /// built-in palette; no control in this stub reads it.
        /// </summary>
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonForm : Form
    {
        public KryptonPalette Palette { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteDouble StateCommon { get; } = new PaletteDouble();

        public override Color BackColor
        {
            get
            {
                Color color = Palette == null ? Color.Empty : Palette.FormStyles.FormCommon.StateCommon.Back.Color1;
                return color.IsEmpty ? base.BackColor : color;
            }
            set { base.BackColor = value; }
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteDouble StateCommon { get; } = new PaletteDouble();

        public override Color BackColor
        {
            get
            {
                Color color = StateCommon.Color1;
                if (color.IsEmpty && KryptonManager.CurrentGlobalPalette != null)
                {
                    color = KryptonManager.CurrentGlobalPalette.PanelStyles.PanelClient.StateCommon.Color1;
                }
                return color.IsEmpty ? base.BackColor : color;
            }
            set { base.BackColor = value; }
        }

        // The colours are read when painting, so nothing waits for the end of initialisation.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new LabelValues(this);
        }

        public LabelValues Values { get; }
        public PaletteDouble StateCommon { get; } = new PaletteDouble();

        public override Color ForeColor
        {
            get { return StateCommon.ShortText.Color1.IsEmpty ? base.ForeColor : StateCommon.ShortText.Color1; }
            set { base.ForeColor = value; }
        }

        public override Font Font
        {
            get { return StateCommon.ShortText.Font ?? base.Font; }
            set { base.Font = value; }
        }

        public class LabelValues
        {
            private readonly KryptonLabel label;

            internal LabelValues(KryptonLabel label)
            {
                this.label = label;
            }

            public string Text
            {
                get { return label.Text; }
                set { label.Text = value; }
            }
        }
    }

    public class KryptonDataGridView : DataGridView
    {
        public PaletteMode PaletteMode { get; set; }
        public PaletteDouble StateCommon { get; } = new PaletteDouble();

        public bool HideOuterBorders
        {
            get { return BorderStyle == BorderStyle.None; }
            set { BorderStyle = value ? BorderStyle.None : BorderStyle.FixedSingle; }
        }

        /// <summary>
        /// Unlike Krypton, which draws a grid from its palette on each paint, this stub copies the
        /// StateCommon values into the grid's own colours and fonts once, when the handle is
        /// created, so values set on StateCommon afterwards have no effect.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            if (!StateCommon.Background.Color1.IsEmpty) BackgroundColor = StateCommon.Background.Color1;
            if (!StateCommon.DataCell.Border.Color1.IsEmpty) GridColor = StateCommon.DataCell.Border.Color1;
            if (StateCommon.DataCell.Content.Font != null) DefaultCellStyle.Font = StateCommon.DataCell.Content.Font;
            PaletteDouble header = StateCommon.HeaderColumn;
            if (!header.Back.Color1.IsEmpty)
            {
                // The header colours show only without the system's visual styles.
                EnableHeadersVisualStyles = false;
                ColumnHeadersDefaultCellStyle.BackColor = header.Back.Color1;
            }
            if (!header.Content.Color1.IsEmpty) ColumnHeadersDefaultCellStyle.ForeColor = header.Content.Color1;
            if (header.Content.Font != null) ColumnHeadersDefaultCellStyle.Font = header.Content.Font;
            base.OnHandleCreated(e);
        }
    }

    /// <summary>
    /// Empty here, unlike Krypton, where a context menu item carries its text, image and Click
    /// event.
    /// </summary>
    public class KryptonContextMenuItem : Component
    {
    }

    public class KryptonContextMenuItems : Component
    {
    }
}
