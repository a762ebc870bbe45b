/*
 * The main window of a batch GIF compressor. Files that are dropped, picked or found in dropped
 * folders are read on a pool thread into framesTable, which feeds the grid. The toggle button then
 * runs the external gifsicle tool in parallel over every checked row and writes each result back
 * into its row. Settings live in Config.Instance: they are loaded when the window settings are
 * applied and saved with the window bounds on close. UI code and workers share the volatile
 * isProcessing flag and a counter guarded by progressLock. A double-clicked row opens in a preview
 * panel that slides over the list.
 */
using ComponentFactory.Krypton.Toolkit;

using VXNFramework;
using VXNFramework.Apps;
using VXNFramework.Async;
using VXNFramework.Config;
using VXNFramework.Controls.Component.Item;
using VXNFramework.Controls.FormBasis;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Graph;
using VXNFramework.Controls.FormBasis.ListView;
using VXNFramework.Controls.FormBasis.Notification;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.TextBox;
using VXNFramework.Controls.FormBasis.Theme;
using VXNFramework.Controls.FormBasis.Viewer.FormViewer;
using VXNFramework.Controls.FormBasis.Viewer.ImageViewer;
using VXNFramework.Controls.FormBasis.WindowStyles;
using VXNFramework.Drawing.Bitmap;
using VXNFramework.Drawing.Text;
using VXNFramework.Graphic;
using VXNFramework.Graphic.VXNAntelopeService;
using VXNFramework.Input;
using VXNFramework.IO;
using VXNFramework.Logging;
using VXNFramework.Logging.Info;
using VXNFramework.Media;
using VXNFramework.Models.CheckBox;
using VXNFramework.Threads;
using VXNFramework.Utils;
using VXNFramework.Windows;
using VXNFramework.Windows.ProcessApis;

using App.Resources;
using GIFmicro.Properties;
using Message = GIFmicro.Properties.Message;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

using Microsoft.WindowsAPICodePack.Taskbar;

using static ViewerBase;

namespace GIFmicro
{
    public partial class GIFmicroForm : KryptonForm
    {
        #region Dll Import
        /// <summary>
        /// Used with ReleaseCapture by OnDragWindowMouseMove. Message 0xA1 with wParam 2 is the
        /// Win32 non-client left-button-down on the caption, so a drag on the areas that call it
        /// moves the window as a title bar would.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Called before SendMessage, because otherwise the control that got the mouse-down keeps
        /// the capture and Windows does not begin the move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion

        #region private fields

        /// <summary>
        /// Settings editor in the slide menu. It is created in ApplyWindowSettings only after the
        /// config is loaded, and resetButton_Click rebinds it to a new Config.
        /// </summary>
        MenuPanel menuPanel;


        /// <summary>
        /// Written on the UI thread and read by CompressFile on worker threads, hence volatile. It
        /// is set when a run starts and cleared by a cancel, by Clear and by
        /// OnCompressionCompleted.
        /// </summary>
        private volatile bool isProcessing = false;      // キャンセル

        private int frameSpacing = ResourceTable.GetInt(3);
        private int sidePaddingLeft;
        private int thumbnailColumnIndex = ResourceTable.GetInt(5);
        private int sortColumnIndex = ResourceTable.GetInt(4);
        /// <summary>
        /// Pixel width of each thumbnail made by ReadFileRow; the height follows the image's aspect
        /// ratio.
        /// </summary>
        private int thumbnailWidth = ResourceTable.GetInt(9);
        private int gridRowSpacing = ResourceTable.GetInt(3);
        private int menuDockStyle = ResourceTable.GetInt(7);
        private int headerHeight = ResourceTable.GetInt(6);
        private int maxPreviewSize = ResourceTable.GetInt(12);
        private int gridRowHeight = ResourceTable.GetInt(11);

        private Image logoImage = Resources.gz();

        TaskbarManager taskbarManager;

        private string openFileTitle = Message.ft();
        private string saveFileTitle = Message.fs();
        private string cancelText = Message.vb();

        private string processingText = Message.fr();
        private string completeText = Message.fq();
        private string dropHintText = Message.fu();

        private string clearText = Message.fv();

        /// <summary>
        /// FrameColor uses this fixed colour, not its argument, for the active form border and the
        /// selected grid rows.
        /// </summary>
        private Color primaryColor = Color.FromArgb(ResourceTable.GetInt(13), ResourceTable.GetInt(15), ResourceTable.GetInt(0));
        private Color secondaryColor = Color.FromArgb(ResourceTable.GetInt(17), ResourceTable.GetInt(18), ResourceTable.GetInt(19));

        /// <summary>
        /// Full paths of every file added since the last Clear. DragDropProcess checks it with an
        /// exact string match, so only an identical spelling of a path counts as a duplicate.
        /// </summary>
        private List<string> fileNames = new List<string>();
        private DataGridViewCellStyle rowCellStyle, selectedRowStyle, hoverRowStyle, headerCellStyle, altRowCellStyle;
        /// <summary>
        /// Folder last picked in the SaveTo Choose dialog, offered as the start of the next one. It
        /// is a form field, so it lasts for this session only and is not stored with the config.
        /// </summary>
        private string lastFolder = "";
        /// <summary>
        /// saveTarget, colorMethod and renameMode are copied from Config.Instance when a run
        /// starts. GifsicleArguments and TargetFileName read these copies, so the copies must be
        /// set before either is called.
        /// </summary>
        private Config.SaveToType saveTarget;

        private bool isDirty;
        private bool isPaused;

        /// <summary>
        /// processedCount is incremented under progressLock as each file finishes. Both counters
        /// are reset under the same lock before a run starts.
        /// </summary>
        private int processedCount;
        private int totalCount;
        private bool isThumbnailShown;
        private int thumbnailPadding = ResourceTable.GetInt(5);

        /// <summary>
        /// The current batch, kept so that a second click on the toggle button can Abort it; each
        /// new run replaces it.
        /// </summary>
        private VXNParallelProcessor<FileJob> frameProcessor;
        object syncLock = new object();


        private Config.ColorMethod colorMethod;

        private int frameLimit = ResourceTable.GetInt(10);

        private bool isAutoPlayEnabled;
        private bool isPreviewShown;
        private string currentFilePath = "";

        private Config.RenameModelType renameMode;

        private int columnGap;

        private int rowGap;


        private bool isDragActive;

        private object progressLock = new object();

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel messageStatusLabel;
        private ToolStripStatusLabel totalSizeStatusLabel;
        private ToolStripStatusLabel timeStatusLabel;
        private ToolStripStatusLabel countStatusLabel;
        private KryptonManager kryptonManager;
        private KryptonPalette palette;
        private KryptonContextMenuItem contextMenuItem;
        private KryptonContextMenuItems contextMenuItems;
        private ColumnHeader nameColumnHeader;
        private ColumnHeader sizeColumnHeader;
        private KryptonContextMenuItems thumbContextMenu;
        private KryptonContextMenuItems gridContextMenu;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripStatusLabel versionStatusLabel;
        private KryptonPanel toolPanel;
        private DataTable framesTable;
        private DataColumn frameNameColumn;
        private DataColumn frameImageColumn;
        private DataColumn frameCheckColumn;
        private DataSet framesDataSet;
        private KryptonDataGridView framesGrid;
        private KryptonPanel gridPanel;
        private KryptonLabel emptyLabel;
        private KryptonPanel dropPanel;
        private KryptonPanel menuContentPanel;
        private VXNSlideMenuPanel slideMenu;
        private VXNImageButton menuButton;
        private DataColumn pathColumn;
        private DataColumn sizeColumn;
        private DataColumn widthColumn;
        private DataColumn heightColumn;
        private VXBPieGraph progressPie;
        private VXNImageButton toggleButton;
        private VXNImageButton playButton;
        private System.Windows.Forms.Panel overlayPanel;
        private KryptonLabel fileLabel;
        private ToolTip toolTip;
        private KryptonPanel imagePanel;
        private VXNImageViewer imageViewer;
        private KryptonPanel bottomPanel;
        private VXNImageButton backButton;
        private VXNImageButton addButton;
        private System.Windows.Forms.Panel contentPanel;
        private KryptonLabel hintLabel;
        private DataColumn indexColumn;
        private DataGridViewImageColumn previewColumn;
        private DataGridViewImageColumn thumbColumn;
        private DataGridViewImageColumn iconColumn;
        private DataColumn orderColumn;
        private DataGridViewImageColumn deleteIconColumn;
        private DataGridViewImageColumn rotateIconColumn;
        private DataGridViewImageColumn removeIconColumn;
        private VXNImageButton zoomUpButton;
        private VXNImageButton zoomDownButton;
        private VXNImageButton resetButton;
        private DataGridViewImageColumn actionColumn;
        private OpenFileDialog openFileDialog;
        private DataGridViewCheckBoxColumn checkColumn;
        private DataGridViewImageColumn thumbnailImageColumn;
        private DataGridViewTextBoxColumn nameTextColumn;
        private DataGridViewTextBoxColumn pathTextColumn;
        private DataGridViewTextBoxColumn sizeTextColumn;
        private DataGridViewTextBoxColumn newSizeTextColumn;
        private DataGridViewTextBoxColumn savedTextColumn;
        private DataGridViewTextBoxColumn dimensionsTextColumn;
        private DataGridViewTextBoxColumn resultTextColumn;

        #endregion

        #region con-/Destructors
        public GIFmicroForm()
        {
            InitializeComponent();
            // Each added row schedules its own recount of the status totals, so adding N files
            // recounts N times. A cleared table recounts once and shows zero.
            framesTable.RowChanged += new DataRowChangeEventHandler(OnFrameRowChanged);
            framesTable.TableCleared += (sender, e) => TotalFramesCountingModify();

            VXNLog.SilentMode = ResourceTable.GetInt(5) != 0;
            SuspendLayout();

            rowCellStyle = new DataGridViewCellStyle();
            altRowCellStyle = new DataGridViewCellStyle();
            selectedRowStyle = new DataGridViewCellStyle();
            hoverRowStyle = new DataGridViewCellStyle();
            headerCellStyle = new DataGridViewCellStyle();
            altRowCellStyle.BackColor = Color.LightGray;
            altRowCellStyle.ForeColor = Color.Black;
            selectedRowStyle.BackColor = Color.FromArgb(ResourceTable.GetInt(20), ResourceTable.GetInt(21), ResourceTable.GetInt(22));
            selectedRowStyle.ForeColor = Color.DodgerBlue;
            hoverRowStyle.BackColor = Color.FromArgb(ResourceTable.GetInt(23), ResourceTable.GetInt(23), ResourceTable.GetInt(24));
            hoverRowStyle.ForeColor = Color.FromArgb(ResourceTable.GetInt(25), ResourceTable.GetInt(25), ResourceTable.GetInt(26));
            headerCellStyle.BackColor = Color.DarkRed;
            headerCellStyle.ForeColor = Color.WhiteSmoke;

            // These controls take their visibility from a resource flag while layout is suspended;
            // GIFmicroForm_Shown later sets all five visible regardless.
            toggleButton.Visible = ResourceTable.GetInt(2) != 0;
            playButton.Visible = ResourceTable.GetInt(2) != 0;
            overlayPanel.Visible = ResourceTable.GetInt(2) != 0;
            fileLabel.Visible = ResourceTable.GetInt(2) != 0;
            resetButton.Visible = ResourceTable.GetInt(2) != 0;

            progressPie.Size = new Size(ResourceTable.GetInt(27), ResourceTable.GetInt(27));
            progressPie.Location = new Point(ResourceTable.GetInt(28), ResourceTable.GetInt(2));
            toggleButton.Location = new Point(ResourceTable.GetInt(29), ResourceTable.GetInt(30));
            imagePanel.Visible = ResourceTable.GetInt(2) != 0;

            slideMenu.SetMainPanel(menuContentPanel);
            // The resource value is cast straight to DockStyle, so it has to be a defined
            // DockStyle member.
            slideMenu.Dock = (DockStyle)menuDockStyle;

            progressPie.InitialVisibled = ResourceTable.GetInt(2) != 0;
            // The palette already exists from InitializeComponent. The colour passed here only
            // drives the lighter, darker and highlight shades, because active borders use
            // primaryColor.
            FrameColor(Color.FromArgb(ResourceTable.GetInt(31), ResourceTable.GetInt(31), ResourceTable.GetInt(29)));

            palette.FormStyles.FormMain.StateCommon.Border.Draw = (InheritBool)ResourceTable.GetInt(4);

            // The scale comes from the horizontal DPI of a Graphics created for this form.
            using (Graphics graphics = CreateGraphics())
            {
                int dpi = (int)graphics.DpiX;
                // The integer DPI plus a resource offset, divided by a resource divisor. The menu
                // item height is multiplied by this scale, while the two fonts below are divided
                // by it.
                double scale = (dpi + ResourceTable.GetInt(3)) / ResourceTable.GetDouble(0);
                slideMenu.ItemHeight = (int)(slideMenu.ItemHeight * scale);

                Font statusFont = messageStatusLabel.Font;
                // Font is immutable, so a new one is built with the same name and only a new size.
                Font scaledStatusFont = new Font(statusFont.Name, (float)(statusFont.Size * (ResourceTable.GetDouble(1) / scale)));
                messageStatusLabel.Font = scaledStatusFont;

                Font labelFont = fileLabel.StateCommon.ShortText.Font;
                // fileLabel and hintLabel share this one scaled Font instance.
                Font scaledLabelFont = new Font(labelFont.Name, (float)(labelFont.Size * (ResourceTable.GetDouble(1) / scale)));
                fileLabel.StateCommon.ShortText.Font = scaledLabelFont;
                hintLabel.StateCommon.ShortText.Font = scaledLabelFont;
            }

            ResumeLayout();

            try
            {
                // TaskbarManager.Instance throws PlatformNotSupportedException where the Windows
                // taskbar API is missing. The field then stays null and both taskbar progress
                // methods do nothing.
                taskbarManager = TaskbarManager.Instance;
            }
            catch (PlatformNotSupportedException)
            {
            }
        }

        #endregion

        #region public methods
        public void SetTaskProgressState(TaskbarProgressBarState style)
        {
            // The call is passed to VXNAsync.Invoker with this form, like the other UI updates
            // made from worker code in this class.
            if (taskbarManager != null)
            {
                VXNAsync.Invoker(this, () => taskbarManager.SetProgressState(style));
            }
        }

        public void SetTaskProgressValue(int currentValue, int maximumValue)
        {
            // Called with 0 when a run starts and with the running count from worker threads.
            if (taskbarManager != null)
            {
                VXNAsync.Invoker(this, () => taskbarManager.SetProgressValue(currentValue, maximumValue));
            }
        }

        public void FrameColor(Color color)
        {
            // Only Color.Empty leaves the palette unchanged. A transparent or black colour built
            // with FromArgb is not Empty and is still applied.
            if (color.IsEmpty) return;

            SuspendLayout();

            // Three shades are derived. darkColor is for pressed common buttons. lightColor is for
            // the inactive border, the grip and the tracking borders. The colour itself is for the
            // context-menu highlight and pressed button-spec and input-control buttons.
            Color darkColor = ControlPaint.Dark(color);
            Color lightColor = VXNColorUtil.Lighten(color, ResourceTable.GetDouble(5));
            Color selectionForeColor = Color.White;
            // Active borders and grid selection use the fixed primaryColor, not the argument.
            Color borderColor = primaryColor;

            palette.FormStyles.FormCommon.StateActive.Border.Color1 = borderColor;
            palette.FormStyles.FormCommon.StateActive.Border.Color2 = borderColor;
            palette.FormStyles.FormCommon.StateInactive.Border.Color1 = lightColor;
            palette.FormStyles.FormCommon.StateInactive.Border.Color2 = lightColor;

            // Pressed caption buttons, close included, are light grey whatever colour is passed.
            palette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = Color.LightGray;
            palette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = Color.LightGray;
            palette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = Color.LightGray;
            palette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = Color.LightGray;

            palette.ToolMenuStatus.Grip.GripLight = lightColor;
            palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = lightColor;
            palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = lightColor;
            palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = darkColor;
            palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = darkColor;

            // Selected grid rows take the active border colour, with white text.
            framesGrid.RowsDefaultCellStyle.SelectionBackColor = borderColor;
            framesGrid.RowsDefaultCellStyle.SelectionForeColor = selectionForeColor;

            ((PaletteDouble)palette.ContextMenu.StateHighlight.ItemHighlight).Back.Color1 = color;
            ((PaletteDouble)palette.ContextMenu.StateHighlight.ItemHighlight).Back.Color2 = color;
            palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = color;
            palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color2 = color;
            palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color1 = color;
            palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color2 = color;

            ResumeLayout();
        }
        #endregion

        #region private methods
        private void ApplyWindowSettings(object sender, EventArgs e)
        {
            toggleButton.EnabledButton = ResourceTable.GetInt(2) != 0;
            playButton.EnabledButton = ResourceTable.GetInt(2) != 0;

            // LoadConfig must come first, since the menu panel, the window bounds, the opacity and
            // the thumbnail column all read Config.Instance.
            LoadConfig();

            menuPanel = new MenuPanel();
            slideMenu.Controls.Add(menuPanel);

            RestoreWindowBounds(new Rectangle(Config.Instance.WindowsPositionX, Config.Instance.WindowsPositionY, Config.Instance.WindowsSizeWidth, Config.Instance.WindowsSizeHeight));

            // Opacity takes one of two resource values, depending on TransparencyEffect.
            if (Config.Instance.TransparencyEffect) Opacity = ResourceTable.GetDouble(6);
            else Opacity = ResourceTable.GetDouble(1);

            // thumbnailColumnIndex has to name an existing grid column, because the indexer throws
            // otherwise.
            framesGrid.Columns[thumbnailColumnIndex].Visible = Config.Instance.ShowThumbNail;
        }

        private void RestoreWindowBounds(Rectangle rect)
        {
            // The saved rectangle must lie wholly inside the primary screen's full bounds, not its
            // working area. A window saved on another monitor, or while minimized at (-32000,
            // -32000), falls back to the default.
            Rectangle workingArea = Screen.PrimaryScreen.Bounds;
            if (workingArea.Contains(rect))
            {
                Size = new Size(rect.Width, rect.Height);
                Location = new Point(rect.X, rect.Y);
            }
            else
            {
                // The default is 368 x 622, centred. On a 1920 x 1080 screen the location is (960
                // - 184, 540 - 311) = (776, 229). Location reads Size back after it is set.
                Size = new Size(368, 622);
                Location = new Point((workingArea.Width / 2) - (Size.Width / 2) , (workingArea.Height / 2) - (Size.Height / 2));
            }
        }

        

        private void LoadConfig()
        {
            try
            {
                // Any exception from the first load is caught, and the load is retried through the
                // overload that takes a string first. An exception from that retry is not caught
                // here.
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN(typeof(Config));
            }
            catch (Exception)
            {
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN("", typeof(Config));

            }
        }

        private void OnToggleClicked(object sender, EventArgs e)
        {
            // With no rows the click does nothing, whether or not a run is active.
            if (framesGrid.RowCount > 0)
            {
                // ToggleSecondaryImage is true from the start of a run until
                // OnCompressionCompleted, so here it means a run is active and the click cancels
                // it.
                if (toggleButton.ToggleSecondaryImage)
                {
                    // The flag is cleared before Abort, so files the processor still hands out
                    // return at once in CompressFile. Files already inside gifsicle finish and are
                    // recorded.
                    isProcessing = false;
                    if (frameProcessor != null)
                    {
                        frameProcessor.Abort();
                    }
                }
                else
                {
                    // Commits a checkbox that is still being edited, so its value is in
                    // framesTable when the jobs are collected.
                    framesGrid.EndEdit();
                    if (slideMenu.IsMenuShown)
                    {
                        // While the settings menu is open, the run is passed as the callback of
                        // HideMenu2 instead of starting directly.
                        slideMenu.HideMenu2(new Action(AdjustmentFrameChangeProcess));
                    }
                    else
                    {
                        AdjustmentFrameChangeProcess();
                    }

                }
            }
        }

        private void OnFilesDropped(object sender, DragEventArgs e)
        {
            // Only file drops are handled. Folder and file paths arrive mixed in the same array.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                DragDropProcess(
                    (string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        private void OnFrameRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add)
            {
                // The recount goes through AsyncExecuter and a 3 ms delay, so it runs after the
                // RowChanged event returns rather than inside it.
                VXNAsync.AsyncExecuter(async () =>
                {
                    await Task.Delay(3);

                    TotalFramesCountingModify();
                });
            }
        }

        private void OnFileDragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted as Move; the drop handler then filters for file data.
            e.Effect = DragDropEffects.Move;
        }

        private void OnClearClicked(object sender, EventArgs e)
        {
            // Clearing raises TableCleared, which recounts the status totals to zero.
            framesTable.Rows.Clear();
            // Forgetting the paths lets the same files be added again.
            fileNames.Clear();
            // A batch still running starts no more files. OnCompressionCompleted then shows the
            // cancel text, and files still in gifsicle find no row for their result.
            isProcessing = false;
            toggleButton.EnabledButton = false;
            playButton.EnabledButton = false;
            dropPanel.Visible = false;

            progressPie.Reset();

            SetDropHintText(dropHintText);
            SetStatusText(Message.ga());
        }

        private void OnDragWindowMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, 0xA1, 2, 0);
            }
        }

        /// <summary>
        /// The drop panel and the grid feed the same DragDropProcess.
        /// </summary>
        private void dropPanel_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                DragDropProcess(
                    (string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }

        private void dropPanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void OnMenuToggleClicked(object sender, EventArgs e)
        {
            // VisibleMenu picks the direction here, while the click handlers further down test
            // IsMenuShown.
            if (slideMenu.VisibleMenu)
            {
                slideMenu.HideMenu2();
            }
            else
            {
                slideMenu.ShowMenu2();
            }
        }
        #endregion

        #region file list
        private sealed partial class BatchResultCollector
        {
            /// <summary>
            /// Back-reference to the form that the collected rows belong to.
            /// </summary>
            public GIFmicroForm Form;

            internal sealed partial class BatchResultState
            {
                public BatchResultCollector Owner;

                /// <summary>
                /// Rows in framesTable's column order.
                /// </summary>
                public List<object[]> Rows = new List<object[]>();
            }
        }

        /// <summary>
        /// A folder gives the GIF files directly inside it. Files already listed and files that are
        /// not GIFs are skipped. The files are read off the UI thread, and PopulateGrid adds the rows
        /// on it, even when none is left, so an empty list shows the drop panel again.
        /// </summary>
        private void DragDropProcess(string[] paths)
        {
            List<string> newFiles = new List<string>();
            foreach (string path in paths)
            {
                // Directory.GetFiles lists only the folder's own files, not its subfolders. Any
                // path that is not a folder is treated as a single file.
                string[] files = Directory.Exists(path) ? Directory.GetFiles(path) : new string[] { path };
                foreach (string file in files)
                {
                    // The extension test ignores case, so .GIF passes. The path enters fileNames
                    // at once on the UI thread, so a second drop made while this batch is still
                    // loading skips it too.
                    if (string.Equals(Path.GetExtension(file), ".gif", StringComparison.OrdinalIgnoreCase) && !fileNames.Contains(file))
                    {
                        fileNames.Add(file);
                        newFiles.Add(file);
                    }
                }
            }

            dropPanel.Visible = false;
            progressPie.IsLoadingAnimation = true;

            // The collector and state are built on the UI thread. Only the task below fills Rows,
            // so the list has a single writer until PopulateGrid runs.
            BatchResultCollector collector = new BatchResultCollector();
            collector.Form = this;
            BatchResultCollector.BatchResultState state = new BatchResultCollector.BatchResultState();
            state.Owner = collector;
            Task.Run(() =>
            {
                foreach (string file in newFiles)
                {
                    // Files are read one after another on a single pool thread, in the order they
                    // were dropped.
                    state.Rows.Add(ReadFileRow(file));
                }
                VXNAsync.Invoker(this, new Action(state.PopulateGrid));
            });
        }

        /// <summary>
        /// The file is read into memory, so it is not kept locked. A file that is no readable image
        /// is listed with the empty thumbnail and no dimensions, with the reason as its result.
        /// </summary>
        private object[] ReadFileRow(string file)
        {
            // The size is read before the try, so it is recorded for unreadable images as well.
            long size = new FileInfo(file).Length;
            try
            {
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(file)))
                using (Image image = Image.FromStream(stream))
                {
                    // new Bitmap(image, w, h) draws a scaled copy, so the thumbnail stays valid
                    // after the image and stream are disposed. At a width of 64, a 400 x 300 image
                    // gives 300 * 64 / 400 = 48. Math.Max lifts a 1000 x 5 image from height 0 to
                    // 1.
                    Bitmap thumbnail = new Bitmap(image, thumbnailWidth, Math.Max(1, image.Height * thumbnailWidth / image.Width));
                    // Values in column order: checked, thumbnail, file name, folder, byte size,
                    // empty new size and saved, dimensions such as "400 x 300", and no result yet.
                    return new object[] { true, thumbnail, Path.GetFileName(file), Path.GetDirectoryName(file), size, null, null, image.Width + " x " + image.Height, null };
                }
            }
            catch (Exception ex)
            {
                // The row is still checked, so a run passes this file to gifsicle as well.
                return new object[] { true, Resources._null, Path.GetFileName(file), Path.GetDirectoryName(file), size, null, null, null, ex.Message };
            }
        }

        /// <summary>
        /// The row count and the total size of the listed files, in the status strip.
        /// </summary>
        private void TotalFramesCountingModify()
        {
            VXNAsync.Invoker(this, () =>
            {
                // This runs through the invoker on the form. binddither holds the byte size as a
                // long, as ReadFileRow stored it.
                long totalSize = 0;
                foreach (DataRow row in framesTable.Rows)
                {
                    totalSize += (long)row["binddither"];
                }
                // "N0" adds the culture's group separators and no decimals, so 1234567 shows as
                // 1,234,567 under an English culture.
                countStatusLabel.Text = framesTable.Rows.Count.ToString("N0");
                totalSizeStatusLabel.Text = totalSize.ToString("N0");
            });
        }

        private void SetStatusText(string text)
        {
            VXNAsync.Invoker(this, () => messageStatusLabel.Text = text);
        }

        private void SetDropHintText(string text)
        {
            VXNAsync.Invoker(this, () => emptyLabel.Values.Text = text);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            openFileDialog.Title = openFileTitle;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // Every selected file is passed on, and DragDropProcess still filters out non-GIF
                // picks.
                DragDropProcess(openFileDialog.FileNames);
            }
        }
        #endregion

        #region gifsicle
        /// <summary>
        /// Runs gifsicle on every checked row on worker threads, with the settings as they are now.
        /// With SaveTo Choose the folder is asked for first; a cancelled dialog starts nothing.
        /// </summary>
        private void AdjustmentFrameChangeProcess()
        {
            // config stays this one object for the whole run. The arguments are built from it now,
            // but each CompressFile reads Rename, RenameText, OverwriteFiles and Backup from it
            // when that file starts. Edits to this object during a run therefore reach files not
            // yet started, while resetButton_Click replaces Config.Instance and leaves the run on
            // this object.
            Config config = Config.Instance;
            saveTarget = config.SaveTo;
            renameMode = config.RenameModel;
            colorMethod = config.CColorMethod;

            // Null means beside each source file.
            string targetFolder = null;
            if (saveTarget == Config.SaveToType.Desktop)
            {
                // Desktop sends every output to the user's desktop folder. A SaveTo value that is
                // neither Desktop nor Choose keeps targetFolder null.
                targetFolder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            else if (saveTarget == Config.SaveToType.Choose)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.Description = saveFileTitle;
                    dialog.SelectedPath = lastFolder;
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        // Cancelling returns before any run state changes, so the toggle and the
                        // progress stay idle.
                        return;
                    }
                    lastFolder = dialog.SelectedPath;
                    targetFolder = lastFolder;
                }
            }

            List<FileJob> jobs = new List<FileJob>();
            foreach (DataRow row in framesTable.Rows)
            {
                // Only checked rows become jobs; an unchecked row keeps the result cells it had.
                if ((bool)row["bindselect"])
                {
                    FileJob job = new FileJob();
                    job.Name = (string)row["bindname"];
                    // The path is rebuilt from the folder and name columns, the same way
                    // CompressFile later finds the row again.
                    job.Path = Path.Combine((string)row["bindh"], job.Name);
                    // The value is boxed as a long, so it has to be unboxed as long before it is
                    // narrowed to int.
                    job.Size = (int)(long)row["binddither"];
                    jobs.Add(job);
                }
            }

            string arguments = GifsicleArguments(config);
            // The counters are reset under the lock before the processor starts, so no worker sees
            // the previous run's count.
            lock (progressLock)
            {
                processedCount = 0;
                totalCount = jobs.Count;
            }
            // The flag must be true before Start, because CompressFile returns at once while it is
            // false.
            isProcessing = true;
            toggleButton.ToggleSecondaryImage = true;
            progressPie.Visible = true;
            progressPie.Maximum = jobs.Count;
            progressPie.CurrentValue = 0;
            SetTaskProgressState(TaskbarProgressBarState.Normal);
            SetTaskProgressValue(0, jobs.Count);
            SetStatusText(processingText);

            // Each job runs CompressFile with the same argument string and target folder, and
            // OnCompressionCompleted is the completion callback.
            frameProcessor = new VXNParallelProcessor<FileJob>(jobs, job => CompressFile(job, arguments, targetFolder, config), OnCompressionCompleted);
            frameProcessor.Start();
        }

        private string GifsicleArguments(Config config)
        {
            // Indexed by the ColorMethod value, so its members must map to 0, 1 and 2 in this
            // order.
            string[] colorMethodNames = { "diversity", "blend-diversity", "median-cut" };
            // For example, CompressionFactor 3, ColorMaps 256, the first colour method, no
            // interlace, no lossy and a 320 x 240 resize give "-O3 --colors 256 --color-method
            // diversity --no-interlace --resize-fit 320x240".
            string arguments = "-O" + config.CompressionFactor + " --colors " + config.ColorMaps + " --color-method " + colorMethodNames[(int)colorMethod];
            arguments += config.Interlaced ? " -i" : " --no-interlace";
            if (config.EnableLossyModeForGIF)
            {
                arguments += " --lossy";
            }
            if (config.Resize)
            {
                arguments += " --resize-fit " + config.ResizeWidth + "x" + config.ResizeHeight;
            }
            return arguments;
        }

        private string TargetFileName(string name, Config config)
        {
            // Without Rename the output keeps the source name, so with no target folder it
            // replaces the source file itself.
            if (!config.Rename)
            {
                return name;
            }
            // For "cat.gif" and RenameText "_min", Prefix gives "_mincat.gif" and any other mode
            // gives "cat_min.gif".
            if (renameMode == Config.RenameModelType.Prefix)
            {
                return config.RenameText + name;
            }
            return Path.GetFileNameWithoutExtension(name) + config.RenameText + Path.GetExtension(name);
        }

        /// <summary>
        /// Runs on a worker thread. gifsicle writes a temporary file beside the target, which is then
        /// renamed to it, so the target is complete or absent.
        /// </summary>
        private void CompressFile(FileJob job, string arguments, string targetFolder, Config config)
        {
            // A file reached after a cancel returns without touching the counter or its row.
            if (!isProcessing)
            {
                return;
            }
            string folder = targetFolder ?? Path.GetDirectoryName(job.Path);
            string target = Path.Combine(folder, TargetFileName(job.Name, config));
            // These hold DBNull rather than null, so a failed file's size cells are emptied
            // instead of keeping the previous run's numbers.
            object newSize = DBNull.Value;
            object saved = DBNull.Value;
            string result;
            try
            {
                // An existing target is left alone unless OverwriteFiles is set. When the name and
                // folder are unchanged, the source itself counts as an existing target.
                if (File.Exists(target) && !config.OverwriteFiles)
                {
                    result = "Not written: " + target + " exists";
                }
                else
                {
                    Directory.CreateDirectory(folder);
                    // The temporary name is placed in the target folder, so the later File.Move
                    // stays on one volume.
                    string temporary = Path.Combine(folder, Path.GetRandomFileName());
                    // gifsicle is started by its bare name without the shell, so it has to be
                    // found in the application folder, the system folders or PATH. The options
                    // come first, then -o with the temporary file, then the quoted source path.
                    ProcessStartInfo startInfo = new ProcessStartInfo("gifsicle", arguments + " -o \"" + temporary + "\" \"" + job.Path + "\"");
                    startInfo.UseShellExecute = false;
                    startInfo.CreateNoWindow = true;
                    startInfo.RedirectStandardError = true;
                    using (Process process = Process.Start(startInfo))
                    {
                        // stderr is read to the end before WaitForExit, so a full pipe cannot
                        // leave both processes waiting. After a failure this text becomes the
                        // row's result.
                        result = process.StandardError.ReadToEnd().Trim();
                        process.WaitForExit();
                        if (process.ExitCode != 0)
                        {
                            // On a nonzero exit the temporary file is removed and the target is
                            // left untouched.
                            File.Delete(temporary);
                        }
                        else
                        {
                            // A .bak copy is made only when the output would replace the source
                            // itself, and it overwrites any older .bak.
                            if (config.Backup && Path.GetFullPath(target) == Path.GetFullPath(job.Path))
                            {
                                File.Copy(job.Path, job.Path + ".bak", true);
                            }
                            // File.Move does not overwrite an existing file, so the old target is
                            // deleted first. Deleting a file that is not there does not throw.
                            File.Delete(target);
                            File.Move(temporary, target);
                            long length = new FileInfo(target).Length;
                            newSize = length;
                            // For example, 50,000 bytes compressed to 32,000 stores 18,000; a
                            // larger output stores a negative number.
                            saved = job.Size - length;
                            result = target;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example a locked file or gifsicle not found, becomes the
                // row's result, and the file still counts as done.
                result = ex.Message;
            }

            int done;
            lock (progressLock)
            {
                // done is captured per file, so each UI update shows that file's own count even if
                // other files finish before it runs.
                done = ++processedCount;
            }
            SetTaskProgressValue(done, totalCount);
            VXNAsync.Invoker(this, () =>
            {
                progressPie.CurrentValue = done;
                foreach (DataRow row in framesTable.Rows)
                {
                    // Rows are matched by rebuilding their full path. After a Clear no row
                    // matches, and the result is dropped.
                    if (Path.Combine((string)row["bindh"], (string)row["bindname"]) == job.Path)
                    {
                        row["bindint"] = newSize;
                        row["bindw"] = saved;
                        row["bindheight"] = result;
                    }
                }
            });
        }

        /// <summary>
        /// Runs once on a worker thread, when every file is done or, after a cancel, when the files
        /// already started are done.
        /// </summary>
        private void OnCompressionCompleted()
        {
            VXNAsync.Invoker(this, () =>
            {
                // isProcessing is still true only if the run was not cancelled, so it is read
                // before being cleared to choose between the complete and cancel texts.
                SetStatusText(isProcessing ? completeText : cancelText);
                isProcessing = false;
                toggleButton.ToggleSecondaryImage = false;
                // The pie is reset and the taskbar progress is hidden, while the per-row results
                // stay in the grid.
                progressPie.CurrentValue = 0;
                SetTaskProgressState(TaskbarProgressBarState.NoProgress);
            });
        }
        #endregion

        #region preview
        /// <summary>
        /// The preview panel slides in over the list on a worker thread, since the animator sleeps
        /// between its steps; then the loader shows the file. The header row opens nothing.
        /// </summary>
        private void framesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row gives RowIndex -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataRowView row = (DataRowView)framesGrid.Rows[e.RowIndex].DataBoundItem;
            // Built from the folder and name columns, the same way as the job paths.
            currentFilePath = Path.Combine((string)row["bindh"], (string)row["bindname"]);

            ImagePreviewLoader loader = new ImagePreviewLoader();
            loader.FilePath = currentFilePath;
            loader.Owner = this;
            CallbackContext context = new CallbackContext();
            context.Owner = this;
            context.Callback = new Action(loader.LoadPreview);
            ShiftAnimator animator = new ShiftAnimator();
            animator.Context = context;
            animator.StartX = toolPanel.Width;

            // The panel takes toolPanel's size and is placed one full width to the left, then
            // shown on top before the animator task starts.
            imagePanel.Bounds = new Rectangle(-toolPanel.Width, 0, toolPanel.Width, toolPanel.Height);
            imagePanel.Visible = true;
            imagePanel.BringToFront();
            Task.Run(new Action(animator.RunShift));
        }

        /// <summary>
        /// Slides the preview panel out to the left, which hides it at the end.
        /// </summary>
        private void backButton_Click(object sender, EventArgs e)
        {
            CallbackContext context = new CallbackContext();
            context.Owner = this;
            PanelSlideAnimator animator = new PanelSlideAnimator();
            animator.Context = context;
            animator.TargetX = imagePanel.Width;
            Task.Run(new Action(animator.RunSlide));
        }

        /// <summary>
        /// Zoom up: the image at its full size.
        /// </summary>
        private void zoomUpButton_Click(object sender, EventArgs e)
        {
            imageViewer.SizeMode = PictureBoxSizeMode.CenterImage;
        }

        /// <summary>
        /// Zoom down: back to the viewer's default fit.
        /// </summary>
        private void zoomDownButton_Click(object sender, EventArgs e)
        {
            imageViewer.SizeMode = imageViewer.DefaultSizeMode;
        }

        /// <summary>
        /// A hidden panel is not laid out with its anchors, so it is kept the size of the area it
        /// covers here, ready to slide in whole.
        /// </summary>
        private void GIFmicroForm_Resize(object sender, EventArgs e)
        {
            if (!imagePanel.Visible)
            {
                imagePanel.Size = toolPanel.Size;
            }
        }
        #endregion

        #region window and settings
        /// <summary>
        /// The toolbar controls that the constructor hid while it laid out are shown now.
        /// </summary>
        private void GIFmicroForm_Shown(object sender, EventArgs e)
        {
            toggleButton.Visible = true;
            playButton.Visible = true;
            overlayPanel.Visible = true;
            fileLabel.Visible = true;
            resetButton.Visible = true;

            // The drop hint and the ready status are set as in OnClearClicked.
            SetDropHintText(dropHintText);
            SetStatusText(Message.ga());
        }

        /// <summary>
        /// The window's position and size are stored with the settings.
        /// </summary>
        private void GIFmicroForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // RestoreWindowBounds reads these values on the next start. A window closed while
            // minimized stores Windows' off-screen position, which fails its bounds check and gets
            // the default.
            Config.Instance.WindowsPositionX = Location.X;
            Config.Instance.WindowsPositionY = Location.Y;
            Config.Instance.WindowsSizeWidth = Size.Width;
            Config.Instance.WindowsSizeHeight = Size.Height;
            // Written with the same legacy manager that LoadConfig reads from.
            VXNConfigManagerLegacy.SaveBIN(Config.Instance);
        }

        /// <summary>
        /// Every setting back to the Config constructor's defaults.
        /// </summary>
        private void resetButton_Click(object sender, EventArgs e)
        {
            // The object is replaced rather than changed, so a running batch keeps the config it
            // captured. menuPanel is rebound so that further edits reach the new object.
            Config.Instance = new Config();
            menuPanel.SelectedObject = Config.Instance;
        }

        // A click on the list, the toolbar or the preview's bar hides an open settings menu.
        private void framesGrid_Click(object sender, EventArgs e)
        {
            if (slideMenu.IsMenuShown) slideMenu.HideMenu2();
        }

        private void gridPanel_Click(object sender, EventArgs e)
        {
            if (slideMenu.IsMenuShown) slideMenu.HideMenu2();
        }

        private void bottomPanel_Click(object sender, EventArgs e)
        {
            if (slideMenu.IsMenuShown) slideMenu.HideMenu2();
        }

        private void fileLabel_MouseMove(object sender, MouseEventArgs e)
        {
            // fileLabel and bottomPanel act as handles for moving the window.
            OnDragWindowMouseMove(sender, e);
        }

        private void bottomPanel_MouseMove(object sender, MouseEventArgs e)
        {
            OnDragWindowMouseMove(sender, e);
        }
        #endregion

    }
}
