/*
 * Shows one image in a square picture box whose side is 256 times a zoom factor from 1 to 4, and
 * saves or prints it at that size. The shared `_zoom` field is set by the zoom menu items and by
 * the end of a manual resize. It is read when saving, to size the new bitmap, and when printing,
 * to size the drawn square. The image comes from the one-argument constructor, and the load
 * handler fixes the starting size and the limits the window can be resized within.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Testapplication.Base
{
    public partial class ZoomWindow : Form
    {
        /// <summary>
        /// The image that is displayed, saved and printed; only the one-argument constructor
        /// assigns it.
        /// </summary>
        internal Image _satImage;

        /// <summary>
        /// Multiplier on the 256-pixel base side, so a value of 3 gives 768 by 768 pixels.
        /// </summary>
        internal int _zoom = 1;

        public ZoomWindow()
        {
            InitializeComponent();
        }

        public ZoomWindow(Image satImage)
        {
            InitializeComponent();
            _satImage = satImage;
        }

        private void Zoomfenster_Load(object sender, EventArgs e)
        {
            picArea.Size = new Size(256, 256);
            picArea.Image = _satImage;
            var i = MainMenu.Size.Height;
            // The menu strip's height is added so the menu does not cover the 256 by 256 picture
            // area.
            ClientSize = new Size(256, 256 + i);
            // Taken after ClientSize is set, so the window cannot shrink below the 1x size.
            MinimumSize = Size;
            MaximumSize = SizeFromClientSize(new Size(1024, 1024 + i));
        }

        private void menuClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            try
            {
                var result = saveSatPicture.ShowDialog();
                if (result == DialogResult.OK && saveSatPicture.FileName != "")
                {
                    // The bitmap matches the current zoom, so at zoom 2 the image is drawn
                    // stretched to 512 by 512.
                    Image bmNew = new Bitmap(256 * _zoom, 256 * _zoom);
                    var gNewImage = Graphics.FromImage(bmNew);
                    // Bild neu zeichnen in neue Größe
                    gNewImage.DrawImage(_satImage, 0, 0, 256 * _zoom, 256 * _zoom);
                    gNewImage.Save();

                    // Speichern über den vom Anwender ausgewählten Speicherort
                    var fs = (FileStream)saveSatPicture.OpenFile();
                    // FilterIndex is 1-based: 1 writes PNG, 2 JPEG, 3 BMP, and any other index
                    // writes nothing to the opened stream.
                    switch (saveSatPicture.FilterIndex)
                    {
                        case 1:
                            bmNew.Save(fs, ImageFormat.Png);
                            break;
                        case 2:
                            bmNew.Save(fs, ImageFormat.Jpeg);
                            break;
                        case 3:
                            bmNew.Save(fs, ImageFormat.Bmp);
                            break;
                    }

                    fs.Close();
                    gNewImage.Dispose();
                    bmNew.Dispose();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(
                    BaseResources.SaveErrorText + "\r\n\r\n" + exception.Message,
                    BaseResources.SaveErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {
            try
            {
                var dia = printDialogSatPicture.ShowDialog();
                if (dia == DialogResult.OK)
                {
                    printSatPicture.Print();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(
                    BaseResources.PrintErrorText + "\r\n\r\n" + exception.Message,
                    BaseResources.PrintErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private void printSatPicture_PrintPage(object sender, PrintPageEventArgs e)
        {
            var pageBounds = e.PageBounds;
            var printableArea = e.PageSettings.PrintableArea;
            if (e.PageSettings.Landscape)
            {
                // PrintableArea is treated as portrait, so width and height are swapped for
                // landscape pages.
                printableArea.Width = e.PageSettings.PrintableArea.Height;
                printableArea.Height = e.PageSettings.PrintableArea.Width;
            }

            printableArea.Height -= 30;

            // Bild aus der Picturebox zuweisen
            var exportImage = _satImage;
            var graphicsExport = Graphics.FromImage(exportImage);

            float scaleFactor = 1;
            float factorX = 1;
            float factorY = 1;
            // Startwerte zum Zeichnen
            var drawingStartX = printableArea.Left;
            var drawingStartY = printableArea.Top;
            if (drawingStartX < 10)
            {

                // Keeps a margin of at least 10 and trims both sides equally; a left edge of 4
                // moves the start to 10 and cuts the width by 12.
                printableArea.Width -= (10 - drawingStartX) * 2;
                drawingStartX = 10;
            }

            if (drawingStartY < 10)
            {
                printableArea.Height -= (10 - drawingStartY) * 2;
                drawingStartY = 10;
            }

            // Bildbreite auf InputBildschirm limitieren
            if (printableArea.Width < 256 * _zoom)
            {
                // The area is a RectangleF, so this is float division; a width of 600 at zoom 3
                // (768) gives about 0.78.
                factorX = printableArea.Width / (256 * _zoom);
            }

            // Bildhöhe auf InputBildschirm limitieren
            if (printableArea.Height < 256 * _zoom)
            {
                factorY = printableArea.Height / (256 * _zoom);
            }

            // When one factor is smaller it becomes the scale, so the square fits in both
            // directions.
            if (factorX < factorY)
            {
                scaleFactor = factorX;
            }
            else if (factorY < factorX)
            {
                scaleFactor = factorY;
            }

            // The two factor variables are reused as the drawn width and height.
            factorX = 256 * _zoom * scaleFactor;
            factorY = 256 * _zoom * scaleFactor;

            // Centres the square inside the remaining printable area.
            drawingStartX += (printableArea.Width - factorX) / 2;
            drawingStartY += (printableArea.Height - factorY) / 2;

            // Grafik ausgeben
            e.Graphics.DrawImage(exportImage, drawingStartX, drawingStartY, factorX, factorY);

            //Jetzt noch die Copyright Angaben darunter setzen
            var strText = BaseResources.Copyright;
            var f = new Font("Arial", 7, FontStyle.Regular, GraphicsUnit.Point);
            var copyrightBrush = new SolidBrush(Color.LightGray);
            // The text starts at the image's left edge, 5 units below its bottom edge.
            var textPoint = new PointF(drawingStartX, drawingStartY + 5 + factorY);

            e.Graphics.DrawString(strText, f, copyrightBrush, textPoint);
            graphicsExport.Dispose();
            f.Dispose();
            copyrightBrush.Dispose();
        }

        private void zoom_Click(object sender, EventArgs e)
        {
            var tag = ((ToolStripMenuItem) sender).Tag.ToString();
            // Tags run from "1" to "4"; if parsing fails, zoomFactor is 0.
            int.TryParse(tag, out var zoomFactor);

            _zoom = zoomFactor;
            picArea.Size = new Size(256 * _zoom, 256 * _zoom);

            // Menüleistenhöhe hinzurechnen
            var i = MainMenu.Size.Height;
            ClientSize = new Size(256 * _zoom, 256 * _zoom + i);

            //Menu Picks
            zoom100.Checked = (zoomFactor == 1);
            zoom200.Checked = (zoomFactor == 2);
            zoom300.Checked = (zoomFactor == 3);
            zoom400.Checked = (zoomFactor == 4);
        }

        private void Zoomfenster_Resize(object sender, EventArgs e)
        {
            var i = MainMenu.Size.Height;
            // Sets the width to the height minus the menu height, so the picture area stays square
            // while the user drags.
            ClientSize = new Size(ClientSize.Height - i, ClientSize.Height);
        }

        private void ZoomWindow_ResizeEnd(object sender, EventArgs e)
        {
            // Decimal Math.Round uses banker's rounding by default, so a width of 700 gives 2.73,
            // which becomes 3, and a width of 640 gives 2.5, which becomes 2.
            var zoomFactor = Math.Round((decimal)ClientSize.Width / 256, 0);
            //Menu Picks
            zoom100.Checked = zoomFactor <= 1.0M;
            zoom200.Checked = zoomFactor == 2.0M;
            zoom300.Checked = zoomFactor == 3.0M;
            zoom400.Checked = zoomFactor >= 4.0M;
            // Save and print then use the zoom taken from the dragged width.
            _zoom = (int)zoomFactor;
        }
    }
}
