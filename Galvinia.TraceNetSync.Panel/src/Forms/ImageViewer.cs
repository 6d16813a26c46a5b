/*
 * Shows a set of images as rows in a grid beside a zoomable picture editor. The constructor turns
 * the dictionary into ImageView items and binds them to the grid through a BindingSource;
 * selecting a row loads that item's image into the editor. Zoom can be changed from the toolbar,
 * track bar, percent box or mouse wheel, and pictureEdit1_ZoomPercentChanged keeps it within the
 * track bar's Minimum..Maximum and copies it back to the other controls. The add and remove
 * buttons only raise events; the list itself changes only through addImage and removeImage.
 * Single-ISO mode hides the grid and the navigation and list buttons.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galvinia.TraceNetSync.Panel.Forms
{
    public partial class ImageViewer : Form
    {
        /// <summary>
        /// Sits between the images list and the grid; reassigning its DataSource rebinds the grid.
        /// </summary>
        private BindingSource ISOsSource = new BindingSource();

        private int circuitID;
        /// <summary>
        /// Grid row indexes are treated as positions in this list, so navigation uses images.Count
        /// as the row count.
        /// </summary>
        private List<ImageView> images;

        private const int decimals = 1;
        /// <summary>
        /// Zoom step factor: zooming in from 100 gives 120, zooming out from 100 gives about 83.3.
        /// </summary>
        private const double scale = 1.2;

        private bool isSingleISOView;

        /// <summary>
        /// Each dictionary key becomes the third ImageView argument and its value the second; rows
        /// follow the key enumeration order, with no sorting here, unlike addImage.
        /// </summary>
        public ImageViewer(Dictionary<string, string> imageData, string title, int id = 0, bool singleISO = false)
        {
            InitializeComponent();

            zoomPercentUnitTextEdit.SetUnit("%");

            zoomPercentUnitTextEdit.SetAsNumericEditor(decimals);

            pictureEdit1.Properties.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            dataGridView1.ColumnHeadersHeight = 22;
            dataGridView1.RowTemplate.Height = 22;

            dataGridView1.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(226, 236, 252);
            dataGridView1.RowsDefaultCellStyle.SelectionForeColor = Color.Black;

            // The caller's title is inserted into the localized format string.
            this.Text = string.Format(Properties.Resources.imageViewerFormTitle, title);
            this.addImageButton.Text = Properties.Resources.imageViewerFormAddImageButton;
            this.removeImageButton.Text = Properties.Resources.imageViewerFormRemoveImageButton;
            this.fitImageButton.Text = Properties.Resources.imageViewerFormFitImageButton;
            this.actualSizeButton.Text = Properties.Resources.imageViewerFormActualSizeButton;
            this.zoomInButton.Text = Properties.Resources.imageViewerFormZoomInButton;
            this.zoomOutButton.Text = Properties.Resources.imageViewerFormZoomOutButton;
            this.firstImageButton.Text = Properties.Resources.imageViewerFormFirstImageButton;
            this.prevImageButton.Text = Properties.Resources.imageViewerFormPrevImageButton;
            this.nextImageButton.Text = Properties.Resources.imageViewerFormNextImageButton;
            this.lastImageButton.Text = Properties.Resources.imageViewerFormLastImageButton;

            // Kept so every ImageView and every raised event carries the same id.
            this.circuitID = id;
            this.isSingleISOView = singleISO;

            this.images = new List<ImageView>();

            foreach (string e in imageData.Keys)
            {
                string path = e;
                string file = imageData[e];
                this.images.Add(new ImageView(circuitID, file, path));
            }

            ISOsSource.DataSource = images;

            dataGridView1.DataSource = ISOsSource;
        }

        /// <summary>
        /// Runs once the toolbar is laid out, so button Bounds are real; the percent box goes 20 px
        /// after actualSizeButton in single mode, because the later buttons are hidden, otherwise
        /// 25 px after lastImageButton, and the track bar follows 5 px after the box.
        /// </summary>
        private void ImageViewer_Load(object sender, EventArgs e)
        {
            int x = isSingleISOView ? actualSizeButton.Bounds.Right + 20 : lastImageButton.Bounds.Right + 25;
            zoomPercentUnitTextEdit.Location = new System.Drawing.Point(x, zoomPercentUnitTextEdit.Location.Y);
            zoomTrackBarControl.Location = new System.Drawing.Point(x + zoomPercentUnitTextEdit.Width + 5, zoomTrackBarControl.Location.Y);


            dataGridView1.Columns[0].HeaderText = Properties.Resources.imageViewerISONameHeaderTitle;

            if (isSingleISOView)
            {
                addImageButton.Visible = false;
                removeImageButton.Visible = false;
                toolStripSeparator1.Visible = false;
                firstImageButton.Visible = false;
                prevImageButton.Visible = false;
                nextImageButton.Visible = false;
                lastImageButton.Visible = false;
                toolStripSeparator2.Visible = false;
                // With the grid panel collapsed, the picture editor fills the whole split
                // container.
                splitContainer.Panel1Collapsed = true;
            }

            // The first image is fitted before the form is shown.
            fitImage();

            // Focus goes to the grid so the arrow-key handling in dataGridView1_KeyDown works at
            // once.
            this.dataGridView1.Select();
        }

        /// <summary>
        /// The only code here that sets addImageButton.Enabled; enableButtons leaves it alone.
        /// </summary>
        public void AddButtonEnabled(bool enabled)
        {
            addImageButton.Enabled = enabled;
        }

        public void addImage(string imagePath, string displayName)
        {
            // The decoded image is discarded; if the file is missing or can't be decoded, the
            // exception leaves the list unchanged.
            Image.FromStream(new MemoryStream(File.ReadAllBytes(imagePath)));

            images.Add(new ImageView(circuitID, imagePath, displayName));
            // The list is replaced by a new one sorted by ISO, so it must be bound again on the
            // next line for the grid to show it.
            images = images.OrderBy(i => { return i.ISO; }).ToList();
            ISOsSource.DataSource = images;
        }

        /// <summary>
        /// Needs a current row in the grid. If the last of several rows is selected, its index
        /// disappears, so the row above is reselected afterwards: with 4 rows and row 3 current,
        /// row 2 becomes current.
        /// </summary>
        public void removeImage(string path)
        {

            int currentIndex = dataGridView1.CurrentRow.Index;
            int? reselect = null;

            if ((dataGridView1.RowCount > 1) && (currentIndex == (dataGridView1.RowCount - 1)))
            {
                reselect = currentIndex - 1;
            }

            // Matches on GetPath; SingleOrDefault throws if two items share the path, and with no
            // match nothing is removed.
            images.Remove(
                images.Where(image =>
                {
                    return image.GetPath() == path;
                }).SingleOrDefault());

            // The same list instance stays bound, so the currency manager is refreshed to make the
            // grid drop the removed row.
            CurrencyManager currencyManager1 = dataGridView1.BindingContext[ISOsSource] as CurrencyManager;
            currencyManager1?.Refresh();
            if (reselect != null)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[(int)reselect].Cells[0];
            }
        }

        /// <summary>
        /// Central zoom sync point. Clip mode is set so ZoomPercent takes effect, and a value
        /// outside the track bar range is clamped, e.g. 480 becomes 400. The track bar and percent
        /// box handlers are detached while their values are written, so these updates don't feed
        /// back into ZoomPercent.
        /// </summary>
        private void pictureEdit1_ZoomPercentChanged(object sender, EventArgs e)
        {
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Clip;

            double currentZoom = pictureEdit1.Properties.ZoomPercent;
            double min = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Minimum;
            double max = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Maximum;

            if (currentZoom < min)
            {
                pictureEdit1.Properties.ZoomPercent = min;
            }
            else if (currentZoom > max)
            {
                pictureEdit1.Properties.ZoomPercent = max;
            }

            zoomTrackBarControl.ValueChanged -= new System.EventHandler(this.zoomTrackBarControl_ValueChanged);
            zoomPercentUnitTextEdit.ValueValidating -= new System.ComponentModel.CancelEventHandler(this.unitTextEdit1_ValueValidating);

            zoomTrackBarControl.EditValue = pictureEdit1.Properties.ZoomPercent;
            zoomPercentUnitTextEdit.Text = pictureEdit1.Properties.ZoomPercent.ToString();

            zoomTrackBarControl.ValueChanged += new System.EventHandler(this.zoomTrackBarControl_ValueChanged);
            zoomPercentUnitTextEdit.ValueValidating += new System.ComponentModel.CancelEventHandler(this.unitTextEdit1_ValueValidating);
        }

        /// <summary>
        /// The new value reaches the percent box through pictureEdit1_ZoomPercentChanged.
        /// </summary>
        private void zoomTrackBarControl_ValueChanged(object sender, EventArgs e)
        {
            pictureEdit1.Properties.ZoomPercent = zoomTrackBarControl.Value;
        }

        private void actualSizeButton_Click(object sender, EventArgs e)
        {
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Clip;
            pictureEdit1.Properties.ZoomPercent = 100;
        }

        /// <summary>
        /// Gives the percent at which the image fits the editor. It returns 100 when there is no
        /// image, or when the client area is larger than the image in both directions. Otherwise it
        /// divides on-screen bounds by source bounds in integers and takes the smaller ratio: a
        /// 2000x1000 source shown at 500x250 gives 25. The screen bounds reflect a fitted layout
        /// only while SizeMode is Squeeze.
        /// </summary>
        private double GetStretchZoomPercent()
        {
            if (pictureEdit1.Image == null) return 100;

            DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo view = pictureEdit1.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.PictureEditViewInfo;

            if ((view.ClientRect.Width > pictureEdit1.Image.Width) && (view.ClientRect.Height > pictureEdit1.Image.Height))
            {
                return 100;
            }

            int width = (int)view.PictureScreenBounds.Width * 100 / view.PictureSourceBounds.Width;
            int height = (int)view.PictureScreenBounds.Height * 100 / view.PictureSourceBounds.Height;
            return Math.Min(width, height);
        }

        private void fitImageButton_Click(object sender, EventArgs e)
        {
            fitImage();
        }

        /// <summary>
        /// Squeeze is set first so GetStretchZoomPercent reads the fitted layout; the result is cut
        /// to one decimal and Clip restored so later zoom changes apply.
        /// </summary>
        private void fitImage()
        {
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Squeeze;
            double zoom = Math.Floor(GetStretchZoomPercent() * 10) / 10;

            pictureEdit1.Properties.ZoomPercent = zoom;
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Clip;
        }

        /// <summary>
        /// Wraps around: from row 0 it moves to the last row. Assumes a current cell exists.
        /// </summary>
        private void prevImageButton_Click(object sender, EventArgs e)
        {
            int current = dataGridView1.CurrentCell.RowIndex;

            current--;

            if (current < 0)
            {
                current = images.Count - 1;
            }

            dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
        }

        /// <summary>
        /// Wraps around: from the last row it moves to row 0.
        /// </summary>
        private void nextImageButton_Click(object sender, EventArgs e)
        {
            int current = dataGridView1.CurrentCell.RowIndex;

            current++;

            if (current >= images.Count)
            {
                current = 0;
            }

            dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
        }

        private void firstImageButton_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
        }

        private void lastImageButton_Click(object sender, EventArgs e)
        {
            dataGridView1.CurrentCell = dataGridView1.Rows[images.Count - 1].Cells[0];
        }

        /// <summary>
        /// Clamps at the track bar maximum: from 350, 350 × 1.2 = 420 is over 400, so the zoom
        /// becomes 400; from 100 it becomes 120.
        /// </summary>
        private void zoomInButton_Click(object sender, EventArgs e)
        {
            double currentZoom = pictureEdit1.Properties.ZoomPercent;
            int maxZoom = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Maximum;

            if (currentZoom * scale > maxZoom)
            {
                pictureEdit1.Properties.ZoomPercent = maxZoom;
                return;
            }

            pictureEdit1.Properties.ZoomPercent *= scale;
        }

        /// <summary>
        /// Divides by the scale, e.g. 100 becomes about 83.3; a result below the track bar minimum
        /// is clamped by pictureEdit1_ZoomPercentChanged.
        /// </summary>
        private void zoomOutButton_Click(object sender, EventArgs e)
        {
            double currentZoom = pictureEdit1.Properties.ZoomPercent;
            int minZoom = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Minimum;

            if (currentZoom * scale < minZoom)
            {
                pictureEdit1.Properties.ZoomPercent = minZoom;
                return;
            }

            pictureEdit1.Properties.ZoomPercent /= scale;
        }

        /// <summary>
        /// Down on the last row wraps to the first and Up on the first wraps to the last;
        /// SuppressKeyPress stops the grid from moving the selection again. Left and Right jump to
        /// the first and last rows.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridViewRow selected = dataGridView1.CurrentRow;
            if (selected == null) return;

            if ((e.KeyCode == Keys.Down) && (selected.Index == dataGridView1.RowCount - 1))
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode == Keys.Up) && (selected.Index == 0))
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0];
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Left)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
            }
            else if (e.KeyCode == Keys.Right)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[images.Count - 1].Cells[0];
            }
        }

        private void unitTextEdit1_ValueValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double zoom = -1;

            if (Convert.ToDouble(zoomPercentUnitTextEdit.Text) < ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Minimum)
            {
                zoom = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Minimum;
                zoomPercentUnitTextEdit.Text = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Minimum.ToString();
            }
            else if (Convert.ToDouble(zoomPercentUnitTextEdit.Text) > ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Maximum)
            {
                zoom = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Maximum;
                zoomPercentUnitTextEdit.Text = ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Maximum.ToString();
            }
            else
            {
                zoom = Convert.ToDouble(zoomPercentUnitTextEdit.Text);
            }

            pictureEdit1.Properties.ZoomPercent = zoom;
        }

        /// <summary>
        /// Marks the wheel event handled when the zoom is already below the minimum and the wheel
        /// turns down, or above the maximum and it turns up.
        /// </summary>
        private void pictureEdit1_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            if ((e.Delta < 0) && (pictureEdit1.Properties.ZoomPercent < ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Minimum))
            {
                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            }
            else if ((e.Delta > 0) && (pictureEdit1.Properties.ZoomPercent > ((RepositoryItemTrackBar)zoomTrackBarControl.Properties).Maximum))
            {
                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            }
        }

        /// <summary>
        /// Raised with the circuit id and null path and filename; adding the image is left to the
        /// subscriber.
        /// </summary>
        public event EventHandler<ISOEventArgs> AddImage;

        private void addImageButton_Click(object sender, EventArgs e)
        {
            AddImage?.Invoke(this, new ISOEventArgs(circuitID, null, null));
        }

        public event EventHandler<ISOEventArgs> RemoveImage;
        /// <summary>
        /// Sends the selected item's circuit id, path and filename; the row is removed only if
        /// removeImage is called.
        /// </summary>
        private void removeImageButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null) return;

            var view = this.dataGridView1.CurrentRow.DataBoundItem as ImageView;

            RemoveImage?.Invoke(this, new ISOEventArgs(view.GetCircuitID(), view.GetPath(), view.GetFilename()));
        }

        /// <summary>
        /// Clearing the image on an empty selection also disables the buttons through
        /// pictureEdit1_ImageChanged. The image Tag is set to the item's path.
        /// </summary>
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null)
            {
                this.pictureEdit1.Image = null;
                return;
            }

            var view = this.dataGridView1.CurrentRow?.DataBoundItem as ImageView;
            this.pictureEdit1.Image = view.GetImage();
            this.pictureEdit1.Image.Tag = view.GetPath();
        }

        /// <summary>
        /// Covers every zoom and navigation control plus remove.
        /// </summary>
        private void enableButtons(bool enable)
        {

            removeImageButton.Enabled = enable;
            fitImageButton.Enabled = enable;
            actualSizeButton.Enabled = enable;
            zoomInButton.Enabled = enable;
            zoomOutButton.Enabled = enable;
            firstImageButton.Enabled = enable;
            prevImageButton.Enabled = enable;
            nextImageButton.Enabled = enable;
            lastImageButton.Enabled = enable;
            zoomPercentUnitTextEdit.Enabled = enable;
            zoomTrackBarControl.Enabled = enable;
        }

        /// <summary>
        /// Buttons are enabled only while an image is shown.
        /// </summary>
        private void pictureEdit1_ImageChanged(object sender, EventArgs e)
        {
            if (pictureEdit1.Image == null)
            {
                enableButtons(false);
                Console.WriteLine("Buttons Disabled");
            }
            else
            {
                enableButtons(true);
                Console.WriteLine("Buttons Enabled");
            }

        }
    }
}
