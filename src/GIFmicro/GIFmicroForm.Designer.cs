using GIFmicro.Properties;

using VXNFramework.Controls.FormBasis.Button;

namespace GIFmicro {
    public partial class GIFmicroForm {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GIFmicroForm));
            var dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.messageStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.countStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.totalSizeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.versionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.palette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.contextMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.contextMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.nameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sizeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.thumbContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.gridContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.imagePanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.imageViewer = new VXNFramework.Controls.FormBasis.Viewer.ImageViewer.VXNImageViewer();
            this.bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.zoomDownButton = new VXNImageButton();
            this.zoomUpButton = new VXNImageButton();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.hintLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.addButton = new VXNImageButton();
            this.backButton = new VXNImageButton();
            this.slideMenu = new VXNFramework.Controls.FormBasis.Panel.VXNSlideMenuPanel();
            this.menuContentPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dropPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.emptyLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.framesGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.checkColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.thumbnailImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pathTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sizeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.newSizeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.savedTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dimensionsTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.framesDataSet = new System.Data.DataSet();
            this.framesTable = new System.Data.DataTable();
            this.orderColumn = new System.Data.DataColumn();
            this.indexColumn = new System.Data.DataColumn();
            this.frameNameColumn = new System.Data.DataColumn();
            this.pathColumn = new System.Data.DataColumn();
            this.frameImageColumn = new System.Data.DataColumn();
            this.frameCheckColumn = new System.Data.DataColumn();
            this.sizeColumn = new System.Data.DataColumn();
            this.widthColumn = new System.Data.DataColumn();
            this.heightColumn = new System.Data.DataColumn();
            this.gridPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.resetButton = new VXNImageButton();
            this.overlayPanel = new System.Windows.Forms.Panel();
            this.fileLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.playButton = new VXNImageButton();
            this.menuButton = new VXNImageButton();
            this.toggleButton = new VXNImageButton();
            this.progressPie = new VXNFramework.Controls.FormBasis.Graph.VXBPieGraph();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.thumbColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.iconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.deleteIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.rotateIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.removeIconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.actionColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolPanel)).BeginInit();
            this.toolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imagePanel)).BeginInit();
            this.imagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuContentPanel)).BeginInit();
            this.menuContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropPanel)).BeginInit();
            this.dropPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.framesDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.framesTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
            this.gridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "status");
            this.statusStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.messageStatusLabel,
            this.countStatusLabel,
            this.timeStatusLabel,
            this.totalSizeStatusLabel,
            this.versionStatusLabel});
            this.statusStrip.Name = "status";
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip.SizingGrip = false;
            // 
            // messageStatusLabel
            // 
            this.messageStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.messageStatusLabel, "statustime");
            this.messageStatusLabel.ForeColor = System.Drawing.Color.Black;
            this.messageStatusLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 55);
            this.messageStatusLabel.MergeIndex = 0;
            this.messageStatusLabel.Name = "statustime";
            this.messageStatusLabel.Spring = true;
            // 
            // countStatusLabel
            // 
            this.countStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.countStatusLabel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.countStatusLabel.Name = "statuscount";
            resources.ApplyResources(this.countStatusLabel, "statuscount");
            // 
            // timeStatusLabel
            // 
            this.timeStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.timeStatusLabel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
            this.timeStatusLabel.Name = "statusbpp";
            resources.ApplyResources(this.timeStatusLabel, "statusbpp");
            // 
            // totalSizeStatusLabel
            // 
            resources.ApplyResources(this.totalSizeStatusLabel, "statussize");
            this.totalSizeStatusLabel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.totalSizeStatusLabel.Name = "statussize";
            // 
            // versionStatusLabel
            // 
            this.versionStatusLabel.Margin = new System.Windows.Forms.Padding(56, 3, 28, 4);
            this.versionStatusLabel.Name = "trackbar";
            resources.ApplyResources(this.versionStatusLabel, "trackbar");
            // 
            // palette
            // 
            this.palette.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
            this.palette.BaseRenderMode = ComponentFactory.Krypton.Toolkit.RendererMode.Office2010;
            this.palette.ButtonStyles.ButtonButtonSpec.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.Width = 4;
            this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
            this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
            this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Width = 4;
            this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Back.Color1 = System.Drawing.Color.Gray;
            this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
            this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Width = 4;
            this.palette.ButtonStyles.ButtonCommon.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.ButtonStyles.ButtonCommon.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ButtonStyles.ButtonCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonCommon.StateCommon.Border.Rounding = 0;
            this.palette.ButtonStyles.ButtonCommon.StateCommon.Border.Width = 1;
            this.palette.ButtonStyles.ButtonCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font("メイリオ", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.palette.ButtonStyles.ButtonCommon.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.ButtonStyles.ButtonCommon.StateDisabled.Border.Color1 = System.Drawing.Color.DimGray;
            this.palette.ButtonStyles.ButtonCommon.StateDisabled.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonCommon.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
            this.palette.ButtonStyles.ButtonCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.ButtonStyles.ButtonCommon.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ButtonStyles.ButtonCommon.StateNormal.Border.Color1 = System.Drawing.Color.Gray;
            this.palette.ButtonStyles.ButtonCommon.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color1 = System.Drawing.Color.White;
            this.palette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color2 = System.Drawing.Color.White;
            this.palette.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonCommon.StatePressed.Border.Width = 1;
            this.palette.ButtonStyles.ButtonCommon.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(61)))));
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Rounding = 0;
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Border.Width = 1;
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Content.Padding = new System.Windows.Forms.Padding(0);
            this.palette.ButtonStyles.ButtonCommon.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.palette.ButtonStyles.ButtonForm.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ButtonStyles.ButtonForm.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.palette.ButtonStyles.ButtonForm.StateCommon.Border.Width = 6;
            this.palette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
            this.palette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
            this.palette.ButtonStyles.ButtonForm.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.palette.ButtonStyles.ButtonForm.StateTracking.Back.Color1 = System.Drawing.Color.Silver;
            this.palette.ButtonStyles.ButtonForm.StateTracking.Border.Color1 = System.Drawing.Color.Silver;
            this.palette.ButtonStyles.ButtonForm.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.Rounding = 0;
            this.palette.ButtonStyles.ButtonFormClose.StateCommon.Border.Width = 6;
            this.palette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
            this.palette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
            this.palette.ButtonStyles.ButtonFormClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.palette.ButtonStyles.ButtonFormClose.StateTracking.Back.Color1 = System.Drawing.Color.Silver;
            this.palette.ButtonStyles.ButtonFormClose.StateTracking.Border.Color1 = System.Drawing.Color.Silver;
            this.palette.ButtonStyles.ButtonFormClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.palette.ButtonStyles.ButtonInputControl.StateCheckedPressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
            this.palette.ButtonStyles.ButtonInputControl.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
            this.palette.ButtonStyles.ButtonInputControl.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ButtonStyles.ButtonInputControl.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ButtonStyles.ButtonInputControl.StateCommon.Border.Width = 0;
            this.palette.ButtonStyles.ButtonInputControl.StateNormal.Back.Color1 = System.Drawing.Color.Gray;
            this.palette.ButtonStyles.ButtonInputControl.StateTracking.Back.Color1 = System.Drawing.Color.DimGray;
            this.palette.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.palette.ContextMenu.StateHighlight.ItemHighlight.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Switch25;
            this.palette.ContextMenu.StateHighlight.ItemHighlight.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ContextMenu.StateHighlight.ItemHighlight.Border.Rounding = 0;
            this.palette.ContextMenu.StateHighlight.ItemHighlight.Border.Width = 0;
            this.palette.FormStyles.FormCommon.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(65)))), ((int)(((byte)(61)))));
            this.palette.FormStyles.FormCommon.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.FormStyles.FormCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.FormStyles.FormCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.FormStyles.FormCommon.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.palette.FormStyles.FormCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.FormStyles.FormCommon.StateCommon.Border.Rounding = 0;
            this.palette.FormStyles.FormCommon.StateInactive.Border.Color1 = System.Drawing.Color.Gray;
            this.palette.FormStyles.FormCommon.StateInactive.Border.Color2 = System.Drawing.Color.Gray;
            this.palette.FormStyles.FormCommon.StateInactive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.HeaderStyles.HeaderCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.HeaderStyles.HeaderCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.HeaderStyles.HeaderCommon.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.HeaderStyles.HeaderCommon.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.palette.HeaderStyles.HeaderCommon.StateDisabled.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.palette.InputControlStyles.InputControlCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.InputControlStyles.InputControlCommon.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.Color1 = System.Drawing.Color.DimGray;
            this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.Color2 = System.Drawing.Color.DimGray;
            this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.InputControlStyles.InputControlCommon.StateNormal.Border.Rounding = 0;
            this.palette.InputControlStyles.InputControlCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(42)))));
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(42)))));
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(42)))));
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(42)))));
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Rounding = 0;
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Border.Width = 1;
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
            this.palette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color2 = System.Drawing.Color.LightGray;
            this.palette.InputControlStyles.InputControlStandalone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.InputControlStyles.InputControlStandalone.StateCommon.Border.Width = 1;
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(32)))));
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(42)))));
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(42)))));
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Rounding = 0;
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Border.Width = 1;
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
            this.palette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color2 = System.Drawing.Color.LightGray;
            this.palette.PanelStyles.PanelClient.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.TabStyles.TabCommon.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.palette.TabStyles.TabCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.TabStyles.TabCommon.StatePressed.Back.Color1 = System.Drawing.Color.Gray;
            this.palette.TabStyles.TabCommon.StatePressed.Back.Color2 = System.Drawing.Color.Gray;
            this.palette.TabStyles.TabCommon.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
            this.palette.TabStyles.TabCommon.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
            this.palette.TabStyles.TabCommon.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.TabStyles.TabCommon.StateSelected.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(65)))), ((int)(((byte)(61)))));
            this.palette.TabStyles.TabCommon.StateSelected.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(65)))), ((int)(((byte)(61)))));
            this.palette.TabStyles.TabCommon.StateSelected.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateSelected.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateSelected.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.TabStyles.TabCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(13)))));
            this.palette.TabStyles.TabCommon.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(13)))));
            this.palette.TabStyles.TabCommon.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(58)))));
            this.palette.TabStyles.TabCommon.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.palette.ToolMenuStatus.Grip.GripDark = System.Drawing.Color.Transparent;
            this.palette.ToolMenuStatus.Menu.MenuBorder = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.palette.ToolMenuStatus.MenuStrip.MenuStripFont = new System.Drawing.Font("メイリオ", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.palette.ToolMenuStatus.MenuStrip.MenuStripGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.ToolMenuStatus.MenuStrip.MenuStripGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.ToolMenuStatus.MenuStrip.MenuStripText = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.palette.ToolMenuStatus.StatusStrip.StatusStripFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.palette.ToolMenuStatus.StatusStrip.StatusStripGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.ToolMenuStatus.StatusStrip.StatusStripGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.palette.ToolMenuStatus.StatusStrip.StatusStripText = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            // 
            // kryptonManager
            // 
            this.kryptonManager.GlobalPalette = this.palette;
            this.kryptonManager.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Custom;
            // 
            // contextMenuItem
            // 
            resources.ApplyResources(this.contextMenuItem, "kryptonContextMenuItem1");
            // 
            // nameColumnHeader
            // 
            resources.ApplyResources(this.nameColumnHeader, "columnHeader1");
            // 
            // sizeColumnHeader
            // 
            resources.ApplyResources(this.sizeColumnHeader, "columnHeader2");
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.saveMenuItem, "toolStripMenuItem1");
            // 
            // toolPanel
            // 
            this.toolPanel.Controls.Add(this.imagePanel);
            this.toolPanel.Controls.Add(this.slideMenu);
            this.toolPanel.Controls.Add(this.menuContentPanel);
            resources.ApplyResources(this.toolPanel, "frame");
            this.toolPanel.Name = "frame";
            // 
            // imagePanel
            // 
            this.imagePanel.Controls.Add(this.imageViewer);
            this.imagePanel.Controls.Add(this.bottomPanel);
            resources.ApplyResources(this.imagePanel, "imagepanel");
            this.imagePanel.Name = "imagepanel";
            // 
            // imageViewer
            // 
            this.imageViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(73)))));
            this.imageViewer.BackColorEX = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(73)))));
            this.imageViewer.DefaultSizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            resources.ApplyResources(this.imageViewer, "kryptonImageViewer1");
            this.imageViewer.Image = null;
            this.imageViewer.ImageLocation = null;
            this.imageViewer.InitialImage = ((System.Drawing.Image)(resources.GetObject("kryptonImageViewer1.InitialImage")));
            this.imageViewer.Meta1 = null;
            this.imageViewer.Name = "kryptonImageViewer1";
            this.imageViewer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imageViewer.VisibleContextMenu = false;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.zoomDownButton);
            this.bottomPanel.Controls.Add(this.zoomUpButton);
            this.bottomPanel.Controls.Add(this.contentPanel);
            this.bottomPanel.Controls.Add(this.hintLabel);
            this.bottomPanel.Controls.Add(this.addButton);
            this.bottomPanel.Controls.Add(this.backButton);
            resources.ApplyResources(this.bottomPanel, "countpanel");
            this.bottomPanel.Name = "countpanel";
            this.bottomPanel.Click += new System.EventHandler(this.bottomPanel_Click);
            this.bottomPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bottomPanel_MouseMove);
            // 
            // zoomDownButton
            // 
            this.zoomDownButton.BackColor = System.Drawing.Color.Transparent;
            this.zoomDownButton.EnableAutoGrayScale = false;
            resources.ApplyResources(this.zoomDownButton, "zoomDownButton");
            this.zoomDownButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.zoomdown_down;
            this.zoomDownButton.MouseDownStateImage2ND = global::GIFmicro.Properties.Resources.zoomdown_alt;
            this.zoomDownButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.zoomdown_normal;
            this.zoomDownButton.MouseNormalStateImage2ND = global::GIFmicro.Properties.Resources.zoomdown_alt;
            this.zoomDownButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.zoomdown_over;
            this.zoomDownButton.MouseOverStateImage2ND = global::GIFmicro.Properties.Resources.zoomdown_alt;
            this.zoomDownButton.Name = "zoomDownButton";
            this.zoomDownButton.Click += new System.EventHandler(this.zoomDownButton_Click);
            // 
            // zoomUpButton
            // 
            this.zoomUpButton.BackColor = System.Drawing.Color.Transparent;
            this.zoomUpButton.EnableAutoGrayScale = false;
            resources.ApplyResources(this.zoomUpButton, "zoomUpButton");
            this.zoomUpButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.zoomup_down;
            this.zoomUpButton.MouseDownStateImage2ND = global::GIFmicro.Properties.Resources.zoomup_alt;
            this.zoomUpButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.zoomup_normal;
            this.zoomUpButton.MouseNormalStateImage2ND = global::GIFmicro.Properties.Resources.zoomup_alt;
            this.zoomUpButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.zoomup_over;
            this.zoomUpButton.MouseOverStateImage2ND = global::GIFmicro.Properties.Resources.zoomup_alt;
            this.zoomUpButton.Name = "zoomUpButton";
            this.zoomUpButton.Click += new System.EventHandler(this.zoomUpButton_Click);
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            resources.ApplyResources(this.contentPanel, "panel1");
            this.contentPanel.Name = "panel1";
            // 
            // hintLabel
            // 
            resources.ApplyResources(this.hintLabel, "outputLabel");
            this.hintLabel.Name = "outputLabel";
            this.hintLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.hintLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hintLabel.Values.Text = resources.GetString("outputLabel.Values.Text");
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, "addButton");
            this.addButton.BackColor = System.Drawing.Color.Transparent;
            this.addButton.EnableAutoGrayScale = false;
            this.addButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.add_down;
            this.addButton.MouseDownStateImage2ND = global::GIFmicro.Properties.Resources.add_down;
            this.addButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.add_normal;
            this.addButton.MouseNormalStateImage2ND = global::GIFmicro.Properties.Resources.add_normal_alt;
            this.addButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.add_over;
            this.addButton.MouseOverStateImage2ND = global::GIFmicro.Properties.Resources.add_over;
            this.addButton.Name = "addButton";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // backButton
            // 
            this.backButton.BackColor = System.Drawing.Color.Transparent;
            this.backButton.EnableAutoGrayScale = false;
            resources.ApplyResources(this.backButton, "B_left");
            this.backButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.left_down;
            this.backButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject("B_left.MouseDownStateImage2ND")));
            this.backButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.left_normal;
            this.backButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject("B_left.MouseNormalStateImage2ND")));
            this.backButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.left_over;
            this.backButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject("B_left.MouseOverStateImage2ND")));
            this.backButton.Name = "B_left";
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // slideMenu
            // 
            this.slideMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(74)))));
            this.slideMenu.BackGroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(53)))));
            this.slideMenu.CausesValidation = false;
            this.slideMenu.DownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(78)))));
            resources.ApplyResources(this.slideMenu, "slideMenu");
            this.slideMenu.ItemHeight = 63;
            this.slideMenu.MenuListAutoScroll = false;
            this.slideMenu.MenuWidth = 79;
            this.slideMenu.MovingAmount = 4;
            this.slideMenu.Name = "slideMenu";
            this.slideMenu.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(53)))));
            this.slideMenu.NormalTextColor = System.Drawing.Color.LightGray;
            this.slideMenu.OverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(15)))), ((int)(((byte)(0)))));
            this.slideMenu.OverTextColor = System.Drawing.Color.White;
            this.slideMenu.SlideTimeSpan = 1;
            // 
            // menuContentPanel
            // 
            this.menuContentPanel.Controls.Add(this.dropPanel);
            this.menuContentPanel.Controls.Add(this.framesGrid);
            this.menuContentPanel.Controls.Add(this.gridPanel);
            resources.ApplyResources(this.menuContentPanel, "leftPanel");
            this.menuContentPanel.Name = "leftPanel";
            // 
            // dropPanel
            // 
            this.dropPanel.AllowDrop = true;
            this.dropPanel.Controls.Add(this.emptyLabel);
            resources.ApplyResources(this.dropPanel, "dropPanel");
            this.dropPanel.Name = "dropPanel";
            this.dropPanel.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(73)))));
            this.dropPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragDrop);
            this.dropPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragEnter);
            // 
            // emptyLabel
            // 
            this.emptyLabel.AllowDrop = true;
            resources.ApplyResources(this.emptyLabel, "emptyLabel");
            this.emptyLabel.Name = "emptyLabel";
            this.emptyLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.emptyLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyLabel.Values.Text = resources.GetString("emptyLabel.Values.Text");
            this.emptyLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragDrop);
            this.emptyLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropPanel_DragEnter);
            // 
            // framesGrid
            // 
            this.framesGrid.AllowDrop = true;
            this.framesGrid.AllowUserToAddRows = false;
            this.framesGrid.AllowUserToDeleteRows = false;
            this.framesGrid.AllowUserToResizeColumns = false;
            this.framesGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(82)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            this.framesGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.framesGrid.AutoGenerateColumns = false;
            this.framesGrid.CausesValidation = false;
            resources.ApplyResources(this.framesGrid, "dataGridView");
            this.framesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkColumn,
            this.thumbnailImageColumn,
            this.nameTextColumn,
            this.pathTextColumn,
            this.sizeTextColumn,
            this.newSizeTextColumn,
            this.savedTextColumn,
            this.dimensionsTextColumn,
            this.resultTextColumn});
            this.framesGrid.DataMember = "dataTable1";
            this.framesGrid.DataSource = this.framesDataSet;
            this.framesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.framesGrid.HideOuterBorders = true;
            this.framesGrid.MultiSelect = false;
            this.framesGrid.Name = "dataGridView";
            this.framesGrid.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Black;
            this.framesGrid.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(73)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.framesGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.framesGrid.RowTemplate.Height = 33;
            this.framesGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.framesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.framesGrid.ShowCellErrors = false;
            this.framesGrid.ShowCellToolTips = false;
            this.framesGrid.ShowEditingIcon = false;
            this.framesGrid.ShowRowErrors = false;
            this.framesGrid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(73)))));
            this.framesGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.framesGrid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(73)))));
            this.framesGrid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.framesGrid.StateCommon.DataCell.Content.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.framesGrid.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(33)))));
            this.framesGrid.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(33)))));
            this.framesGrid.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
            this.framesGrid.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.framesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.framesGrid_CellDoubleClick);
            this.framesGrid.Click += new System.EventHandler(this.framesGrid_Click);
            this.framesGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFilesDropped);
            this.framesGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnFileDragEnter);
            // 
            // checkColumn
            // 
            this.checkColumn.DataPropertyName = "bindselect";
            this.checkColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.checkColumn, "bindselect");
            this.checkColumn.Name = "bindselect";
            this.checkColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // thumbnailImageColumn
            // 
            this.thumbnailImageColumn.DataPropertyName = "binds";
            resources.ApplyResources(this.thumbnailImageColumn, "THUMBNAIL");
            this.thumbnailImageColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.thumbnailImageColumn.Name = "THUMBNAIL";
            this.thumbnailImageColumn.ReadOnly = true;
            this.thumbnailImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.thumbnailImageColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // nameTextColumn
            // 
            this.nameTextColumn.DataPropertyName = "bindname";
            resources.ApplyResources(this.nameTextColumn, "NAME");
            this.nameTextColumn.Name = "NAME";
            this.nameTextColumn.ReadOnly = true;
            // 
            // pathTextColumn
            // 
            this.pathTextColumn.DataPropertyName = "bindh";
            resources.ApplyResources(this.pathTextColumn, "TIME");
            this.pathTextColumn.Name = "TIME";
            this.pathTextColumn.ReadOnly = true;
            // 
            // sizeTextColumn
            // 
            this.sizeTextColumn.DataPropertyName = "binddither";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.sizeTextColumn.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.sizeTextColumn, "SIZE");
            this.sizeTextColumn.Name = "SIZE";
            this.sizeTextColumn.ReadOnly = true;
            // 
            // newSizeTextColumn
            // 
            this.newSizeTextColumn.DataPropertyName = "bindint";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.newSizeTextColumn.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.newSizeTextColumn, "DITHERING");
            this.newSizeTextColumn.Name = "DITHERING";
            this.newSizeTextColumn.ReadOnly = true;
            // 
            // savedTextColumn
            // 
            this.savedTextColumn.DataPropertyName = "bindw";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.savedTextColumn.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.savedTextColumn, "INTERFRAMEDELAY");
            this.savedTextColumn.Name = "INTERFRAMEDELAY";
            this.savedTextColumn.ReadOnly = true;
            // 
            // dimensionsTextColumn
            // 
            this.dimensionsTextColumn.DataPropertyName = "bindwidth";
            resources.ApplyResources(this.dimensionsTextColumn, "BMP");
            this.dimensionsTextColumn.Name = "BMP";
            this.dimensionsTextColumn.ReadOnly = true;
            // 
            // resultTextColumn
            // 
            this.resultTextColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.resultTextColumn.DataPropertyName = "bindheight";
            resources.ApplyResources(this.resultTextColumn, "WIDTH");
            this.resultTextColumn.Name = "WIDTH";
            this.resultTextColumn.ReadOnly = true;
            // 
            // framesDataSet
            // 
            this.framesDataSet.DataSetName = "NewDataSet";
            this.framesDataSet.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.framesDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.framesTable});
            // 
            // framesTable
            // 
            this.framesTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.orderColumn,
            this.indexColumn,
            this.frameNameColumn,
            this.pathColumn,
            this.frameImageColumn,
            this.frameCheckColumn,
            this.sizeColumn,
            this.widthColumn,
            this.heightColumn});
            this.framesTable.RemotingFormat = System.Data.SerializationFormat.Binary;
            this.framesTable.TableName = "dataTable1";
            // 
            // orderColumn
            // 
            this.orderColumn.ColumnName = "bindselect";
            this.orderColumn.DataType = typeof(bool);
            // 
            // indexColumn
            // 
            this.indexColumn.ColumnName = "binds";
            this.indexColumn.DataType = typeof(object);
            // 
            // frameNameColumn
            // 
            this.frameNameColumn.ColumnName = "bindname";
            // 
            // pathColumn
            // 
            this.pathColumn.ColumnName = "bindh";
            // 
            // frameImageColumn
            // 
            this.frameImageColumn.Caption = "binddither";
            this.frameImageColumn.ColumnName = "binddither";
            this.frameImageColumn.DataType = typeof(long);
            // 
            // frameCheckColumn
            // 
            this.frameCheckColumn.ColumnName = "bindint";
            this.frameCheckColumn.DataType = typeof(long);
            // 
            // sizeColumn
            // 
            this.sizeColumn.ColumnName = "bindw";
            this.sizeColumn.DataType = typeof(long);
            // 
            // widthColumn
            // 
            this.widthColumn.ColumnName = "bindwidth";
            // 
            // heightColumn
            // 
            this.heightColumn.ColumnName = "bindheight";
            // 
            // gridPanel
            // 
            this.gridPanel.Controls.Add(this.resetButton);
            this.gridPanel.Controls.Add(this.overlayPanel);
            this.gridPanel.Controls.Add(this.fileLabel);
            this.gridPanel.Controls.Add(this.playButton);
            this.gridPanel.Controls.Add(this.menuButton);
            this.gridPanel.Controls.Add(this.toggleButton);
            this.gridPanel.Controls.Add(this.progressPie);
            resources.ApplyResources(this.gridPanel, "gridPanel");
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Click += new System.EventHandler(this.gridPanel_Click);
            this.gridPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnDragWindowMouseMove);
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.Color.Transparent;
            this.resetButton.EnableAutoGrayScale = false;
            resources.ApplyResources(this.resetButton, "resetButton");
            this.resetButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.draw_re_down;
            this.resetButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject("resetButton.MouseDownStateImage2ND")));
            this.resetButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.draw_re_normal;
            this.resetButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject("resetButton.MouseNormalStateImage2ND")));
            this.resetButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.draw_re_over;
            this.resetButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject("resetButton.MouseOverStateImage2ND")));
            this.resetButton.Name = "resetButton";
            this.toolTip.SetToolTip(this.resetButton, resources.GetString("resetButton.ToolTip"));
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // overlayPanel
            // 
            this.overlayPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(76)))), ((int)(((byte)(77)))));
            resources.ApplyResources(this.overlayPanel, "overlayPanel");
            this.overlayPanel.Name = "overlayPanel";
            // 
            // fileLabel
            // 
            resources.ApplyResources(this.fileLabel, "fileLabel");
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.fileLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileLabel.Values.Text = resources.GetString("fileLabel.Values.Text");
            this.fileLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fileLabel_MouseMove);
            // 
            // playButton
            // 
            this.playButton.BackColor = System.Drawing.Color.Transparent;
            this.playButton.EnableAutoGrayScale = false;
            resources.ApplyResources(this.playButton, "playButton");
            this.playButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.play_down;
            this.playButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject("playButton.MouseDownStateImage2ND")));
            this.playButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.play_normal;
            this.playButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject("playButton.MouseNormalStateImage2ND")));
            this.playButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.play_over;
            this.playButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject("playButton.MouseOverStateImage2ND")));
            this.playButton.Name = "playButton";
            this.toolTip.SetToolTip(this.playButton, resources.GetString("playButton.ToolTip"));
            this.playButton.Click += new System.EventHandler(this.OnClearClicked);
            // 
            // menuButton
            // 
            resources.ApplyResources(this.menuButton, "menuButton");
            this.menuButton.BackColor = System.Drawing.Color.Transparent;
            this.menuButton.EnableAutoGrayScale = false;
            this.menuButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.add_down;
            this.menuButton.MouseDownStateImage2ND = global::GIFmicro.Properties.Resources.add_down;
            this.menuButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.add_normal;
            this.menuButton.MouseNormalStateImage2ND = global::GIFmicro.Properties.Resources.add_normal_alt;
            this.menuButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.add_over;
            this.menuButton.MouseOverStateImage2ND = global::GIFmicro.Properties.Resources.add_over;
            this.menuButton.Name = "menuButton";
            this.menuButton.Click += new System.EventHandler(this.OnMenuToggleClicked);
            // 
            // toggleButton
            // 
            this.toggleButton.BackColor = System.Drawing.Color.Transparent;
            this.toggleButton.EnableAutoGrayScale = false;
            resources.ApplyResources(this.toggleButton, "toggleButton");
            this.toggleButton.MouseDownStateImage = global::GIFmicro.Properties.Resources.bottom_down;
            this.toggleButton.MouseDownStateImage2ND = global::GIFmicro.Properties.Resources.left_down;
            this.toggleButton.MouseNormalStateImage = global::GIFmicro.Properties.Resources.bottom_normal;
            this.toggleButton.MouseNormalStateImage2ND = global::GIFmicro.Properties.Resources.left_normal;
            this.toggleButton.MouseOverStateImage = global::GIFmicro.Properties.Resources.bottom_over;
            this.toggleButton.MouseOverStateImage2ND = global::GIFmicro.Properties.Resources.left_over;
            this.toggleButton.Name = "toggleButton";
            this.toolTip.SetToolTip(this.toggleButton, resources.GetString("toggleButton.ToolTip"));
            this.toggleButton.Click += new System.EventHandler(this.OnToggleClicked);
            // 
            // progressPie
            // 
            this.progressPie.AlertColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(15)))), ((int)(((byte)(0)))));
            this.progressPie.AlreadyShowBackground = false;
            this.progressPie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(67)))));
            this.progressPie.CounterFont = new System.Drawing.Font("Tahoma", 10F);
            this.progressPie.CounterFontColor = System.Drawing.Color.Gray;
            this.progressPie.CurrentValue = 0;
            this.progressPie.EasingAmount = 30;
            this.progressPie.EasingSpeed = 8;
            this.progressPie.InnerDiameterOffset = new System.Drawing.Point(0, 0);
            this.progressPie.IsLoadingAnimation = false;
            resources.ApplyResources(this.progressPie, "progressPie");
            this.progressPie.Maximum = 100;
            this.progressPie.Name = "progressPie";
            this.progressPie.NewDesign = true;
            this.progressPie.NewDesignRingWidth = 1;
            this.progressPie.PieBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.progressPie.PieForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(15)))), ((int)(((byte)(0)))));
            this.progressPie.RichShowBackMode = true;
            this.progressPie.SyncInOutColor = false;
            this.progressPie.TextOffset = new System.Drawing.Point(0, 0);
            this.progressPie.VisibleCounter = false;
            // 
            // previewColumn
            // 
            this.previewColumn.DataPropertyName = "THUMBNAIL";
            resources.ApplyResources(this.previewColumn, "THUMBNAIL_ERROR");
            this.previewColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.previewColumn.Name = "THUMBNAIL_ERROR";
            // 
            // thumbColumn
            // 
            this.thumbColumn.DataPropertyName = "binds";
            resources.ApplyResources(this.thumbColumn, "THUMBNAIL_SKIP");
            this.thumbColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.thumbColumn.Name = "THUMBNAIL_SKIP";
            this.thumbColumn.ReadOnly = true;
            this.thumbColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.thumbColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // iconColumn
            // 
            this.iconColumn.DataPropertyName = "binds";
            resources.ApplyResources(this.iconColumn, "METHOD");
            this.iconColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.iconColumn.Name = "METHOD";
            this.iconColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iconColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // deleteIconColumn
            // 
            this.deleteIconColumn.DataPropertyName = "binds";
            resources.ApplyResources(this.deleteIconColumn, "DISPOSE");
            this.deleteIconColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.deleteIconColumn.Name = "DISPOSE";
            this.deleteIconColumn.ReadOnly = true;
            this.deleteIconColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.deleteIconColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // rotateIconColumn
            // 
            this.rotateIconColumn.DataPropertyName = "binds";
            resources.ApplyResources(this.rotateIconColumn, "ORIGINAL");
            this.rotateIconColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.rotateIconColumn.Name = "ORIGINAL";
            this.rotateIconColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.rotateIconColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // removeIconColumn
            // 
            this.removeIconColumn.DataPropertyName = "binds";
            resources.ApplyResources(this.removeIconColumn, "PREVIEW");
            this.removeIconColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.removeIconColumn.Name = "PREVIEW";
            this.removeIconColumn.ReadOnly = true;
            this.removeIconColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.removeIconColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "filehandle");
            this.openFileDialog.Multiselect = true;
            // 
            // actionColumn
            // 
            this.actionColumn.DataPropertyName = "binds";
            resources.ApplyResources(this.actionColumn, "PREEDIT");
            this.actionColumn.Image = global::GIFmicro.Properties.Resources._null;
            this.actionColumn.Name = "PREEDIT";
            this.actionColumn.ReadOnly = true;
            this.actionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.actionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // GIFmicroForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolPanel);
            this.Controls.Add(this.statusStrip);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Name = "GIFmicroForm";
            this.Opacity = 0.95D;
            this.Palette = this.palette;
            this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Custom;
            this.StateCommon.Header.Content.Image.Effect = ComponentFactory.Krypton.Toolkit.PaletteImageEffect.LightLight;
            this.StateCommon.Header.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(71)))));
            this.StateCommon.Header.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.StateCommon.OverlayHeaders = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GIFmicroForm_FormClosed);
            this.Load += new System.EventHandler(this.ApplyWindowSettings);
            this.Shown += new System.EventHandler(this.GIFmicroForm_Shown);
            this.Resize += new System.EventHandler(this.GIFmicroForm_Resize);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolPanel)).EndInit();
            this.toolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imagePanel)).EndInit();
            this.imagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.menuContentPanel)).EndInit();
            this.menuContentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dropPanel)).EndInit();
            this.dropPanel.ResumeLayout(false);
            this.dropPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.framesDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.framesTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
            this.gridPanel.ResumeLayout(false);
            this.gridPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
