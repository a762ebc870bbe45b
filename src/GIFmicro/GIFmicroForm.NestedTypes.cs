/*
 * Nested helpers of the main form that apply work results and animations to its controls.
 * BatchResultState moves collected rows into framesTable, sorts framesGrid once, then sets the
 * buttons and status text from the row count. The two animators step the position of imagePanel
 * through an easing loop, sleeping between steps on the calling thread and sending each move to
 * the form through VXNAsync.Invoker, then apply one final UI change and run the optional callback
 * in CallbackContext. ImagePreviewLoader replaces the viewer image with one read from a file and
 * shows its size and file name.
 */
using App.Resources;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VXNFramework.Animation;
using VXNFramework.Async;
using VXNFramework.Graphic;

namespace GIFmicro
{
    public partial class GIFmicroForm : KryptonForm
    {
        private sealed partial class BatchResultCollector
        {
            internal sealed partial class BatchResultState
            {
                public void PopulateGrid()
                {
                    GIFmicroForm form = Owner.Form;
                    // Layout is suspended while rows are added in bulk, then the grid is sorted
                    // once by the column at sortColumnIndex.
                    form.framesGrid.SuspendLayout();
                    foreach (object[] row in Rows)
                    {
                        form.framesTable.Rows.Add(row);
                    }
                    form.framesGrid.Sort(form.framesGrid.Columns[form.sortColumnIndex], ListSortDirection.Ascending);
                    form.framesGrid.ResumeLayout();

                    // When there are rows, the buttons are set and the status suffix is chosen,
                    // and when there are none, the drop panel's visibility is set and
                    // processingText is shown.
                    if (form.framesGrid.Rows.Count > 0)
                    {
                        // Both buttons are enabled exactly when ResourceTable.GetInt(5) is
                        // nonzero.
                        form.toggleButton.EnabledButton = ResourceTable.GetInt(5) != 0;
                        form.playButton.EnabledButton = ResourceTable.GetInt(5) != 0;
                        // The status text is the row count followed by one of two cached strings,
                        // chosen by whether the count equals ResourceTable.GetInt(5).
                        if (form.framesGrid.Rows.Count != ResourceTable.GetInt(5))
                        {
                            form.SetStatusText(form.framesGrid.RowCount + ResourceBootstrap.GetCachedString(40287));
                        }
                        else
                        {
                            form.SetStatusText(form.framesGrid.RowCount + ResourceBootstrap.GetCachedString(40273));
                        }
                    }
                    else if (form.framesGrid.Rows.Count == 0)
                    {
                        form.dropPanel.Visible = ResourceTable.GetInt(5) != 0;
                        form.SetStatusText(form.processingText);
                    }
                    else
                    {
                        form.SetStatusText(form.completeText);
                    }

                    // The progress animation is stopped after every branch.
                    form.progressPie.LoadingAnimationAbort();
                }
            }
        }

        /// <summary>
        /// Shared by both animators, this holds the form whose imagePanel they move and an optional
        /// action run after the animation finishes.
        /// </summary>
        private sealed class CallbackContext
        {
            public GIFmicroForm Owner;
            public Action Callback;
        }

        private sealed class PanelSlideAnimator
        {
            public CallbackContext Context;
            public int TargetX;

            /// <summary>
            /// Position starts at 0 and is advanced toward TargetX by the easing call, and each
            /// step places the panel at X = -Position, so the panel slides left by TargetX. If
            /// TargetX is 0 or less, the loop does not run and the panel is hidden at once.
            /// </summary>
            public void RunSlide()
            {
                Action move = null;
                SlideState state = new SlideState();
                state.Parent = this;
                state.Context = Context;
                state.Position = 0;
                while (state.Position < TargetX)
                {
                    // The delegate is built once and reused for every step, and MoveLocation reads
                    // the state's Position when it runs.
                    if (move == null)
                    {
                        move = new Action(state.MoveLocation);
                    }
                    VXNAsync.Invoker(Context.Owner, move);
                    Thread.Sleep(ResourceTable.GetInt(5));
                    state.Position = VXNEasingController.EasingOutController(state.Position, TargetX, ResourceTable.GetInt(3));
                }
                VXNAsync.Invoker(Context.Owner, new Action(HidePanel));
                // The callback runs directly on the thread that ran the loop and is not sent
                // through Invoker.
                if (Context.Callback != null)
                {
                    Context.Callback.Invoke();
                }
            }

            private void HidePanel()
            {
                Context.Owner.imagePanel.Visible = false;
            }

            internal sealed class SlideState
            {
                public PanelSlideAnimator Parent;
                public CallbackContext Context;
                public int Position;

                public void MoveLocation()
                {
                    Context.Owner.imagePanel.Location = new Point(-Position, 0);
                }
            }
        }

        private sealed class ShiftAnimator
        {
            public CallbackContext Context;
            public int StartX;

            public void RunShift()
            {
                Action move = null;
                // For example, with StartX 200 the panel begins at X = -200 and the loop runs
                // until Position reaches 200 plus ResourceTable.GetInt(5).
                int target = StartX + ResourceTable.GetInt(5);
                ShiftState state = new ShiftState();
                state.Parent = this;
                state.Context = Context;
                state.Position = 0;
                while (state.Position < target)
                {
                    if (move == null)
                    {
                        move = new Action(state.MoveLocation);
                    }
                    VXNAsync.Invoker(Context.Owner, move);
                    Thread.Sleep(ResourceTable.GetInt(5));
                    state.Position = VXNEasingController.EasingOutController(state.Position, target, ResourceTable.GetInt(3));
                }
                VXNAsync.Invoker(Context.Owner, new Action(ApplyAnchor));
                if (Context.Callback != null)
                {
                    Context.Callback.Invoke();
                }
            }

            /// <summary>
            /// Anchoring to all four sides makes the panel resize with the form once it is in
            /// place.
            /// </summary>
            private void ApplyAnchor()
            {
                Context.Owner.imagePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }

            /// <summary>
            /// MoveLocation places the panel at X = Position - StartX, so Position 0 matches the
            /// start offset.
            /// </summary>
            internal sealed class ShiftState
            {
                public ShiftAnimator Parent;
                public CallbackContext Context;
                public int Position;

                public void MoveLocation()
                {
                    Context.Owner.imagePanel.Location = new Point(-Parent.StartX + Position, 0);
                }
            }
        }

        private sealed class ImagePreviewLoader
        {
            public string FilePath;
            public GIFmicroForm Owner;

            public void LoadPreview()
            {
                // The image load and label updates are sent to the form through Invoker.
                VXNAsync.Invoker(Owner, new Action(LoadPreviewOnUi));
            }

            public void LoadPreviewOnUi()
            {
                // The old image leaves the viewer and is disposed before the new file is read.
                // Image.FromFile keeps the file locked while the image is alive.
                Image previous = Owner.imageViewer.Image;
                Owner.imageViewer.Image = null;
                if (previous != null)
                {
                    previous.Dispose();
                }
                // The file is read again on the next line to get its pixel size.
                Owner.imageViewer.Image = Image.FromFile(FilePath);
                Size size = VXNImageLoader.GetImageSizeReadFromFile(FilePath);
                // Width and height fill the first and second placeholders of the cached format
                // string.
                Owner.messageStatusLabel.Text = string.Format(ResourceBootstrap.GetCachedString(40408), size.Width, size.Height);
                Owner.hintLabel.Text = Path.GetFileName(FilePath);
            }
        }

        private struct FileJob
        {
            public string Name;
            /// <summary>
            /// Being an int, this holds sizes only up to int.MaxValue.
            /// </summary>
            public int Size;
            public bool IsDirectory;
            public string Path;
        }
    }
}
