using System;
using System.Drawing;

namespace Belralio.Util
{
    /// <summary>
    /// Static helpers. Each returns a new Image and leaves the one passed in untouched.
    /// </summary>
    class Imaging
    {
        /// <summary>
        /// Stretches to exactly width by height; keeping the proportions is up to the caller.
        /// </summary>
        public static Image Resize(Image img, int width, int height)
        {
            // Ridimensiona.
            return new Bitmap(img, new Size(width, height));
        }

        /// <summary>
        /// Integer arithmetic, multiplying before dividing. A 1920x1080 image at width 500 gets
        /// 500*1080/1920 = 281, with 281.25 truncated. A very thin image can round the other side
        /// to 0, and Bitmap throws on a zero size.
        /// </summary>
        public static Image ResizeProportional(Image img, int sideLength,
            ResizingConstraint constraint)
        {
            int width;
            int height;
            switch (constraint)
            {
                case ResizingConstraint.Width:
                    width = sideLength;
                    height = sideLength * img.Height / img.Width;
                    return Resize(img, width, height);

                case ResizingConstraint.Height:
                    width = sideLength * img.Width / img.Height;
                    height = sideLength;
                    return Resize(img, width, height);

                // Fixes the shorter side; a square image goes by width.
                case ResizingConstraint.ShortestSize:
                    if (img.Width > img.Height)
                        return ResizeProportional(img, sideLength,
                            ResizingConstraint.Height);
                    else
                        return ResizeProportional(img, sideLength,
                            ResizingConstraint.Width);

                // Fixes the longer side; a square image goes by height.
                case ResizingConstraint.LongestSize:                   
                    if (img.Width > img.Height)
                        return ResizeProportional(img, sideLength,
                            ResizingConstraint.Width);
                    else
                        return ResizeProportional(img, sideLength,
                            ResizingConstraint.Height);

                default:
                    throw new Exception("Missing constraint");
            }
        }

        public static Image OverlayLogo(Image img, Image logo, DockingAngle da)
        {
            // Crea un'immagine solo perché GetBoundsGraphics non lo fa.
            Image new_image =
                new Bitmap(img);

            // Standard.
            PointF logoPoint = Point.Empty;
            float logoMargin = 5;

            // The Graphics is made first: its DpiX and DpiY give the image's resolution, which
            // libgdiplus reports as 0 on a new Bitmap.
            Graphics gr =
                Graphics.FromImage(new_image);

            // Dimensioni logo.
            float logoWidth = logo.HorizontalResolution == 0 ? logo.Width :
                (logo.Width * gr.DpiX) / logo.HorizontalResolution;
            // DrawImage at a point draws at physical size, so the pixel size is rescaled by the
            // resolution ratio before placing the logo. A 100 px logo at 72 dpi on a 96 dpi image
            // takes about 133 px. A logo that records no resolution, such as a JPEG without one,
            // reads 0 dpi under libgdiplus and is drawn at its pixel size.
            float logoHeight = logo.VerticalResolution == 0 ? logo.Height :
                (logo.Height * gr.DpiY) / logo.VerticalResolution;

            // Aggancio logo.
            switch (da)
            {
                case DockingAngle.TopLeft:
                    logoPoint = new PointF(logoMargin,
                        logoMargin);
                    break;

                // Right and bottom positions go negative when the logo is larger than the image,
                // and the logo is then clipped.
                case DockingAngle.TopRight:
                    logoPoint = new PointF(
                        img.Width - logoWidth - logoMargin,
                        logoMargin);
                    break;

                case DockingAngle.BottomLeft:
                    logoPoint = new PointF(logoMargin,
                        img.Height - logoHeight - logoMargin);
                    break;

                case DockingAngle.BottomRight:
                    logoPoint = new PointF(
                        img.Width - logoWidth - logoMargin,
                        img.Height - logoHeight - logoMargin);
                    break;
            }

            // Applica il logo alla nuova immagine.
            gr.DrawImage(logo, logoPoint);
            gr.Dispose();

            return new_image;
        }

        public static Image OverlayText(Image img, string text, DockingAngle da)
        {
            // Crea un'immagine solo perché GetBoundsGraphics non lo fa.
            Image new_image =
                new Bitmap(img);

            // Standard.
            PointF textPoint = Point.Empty;
            // The caption box has a fixed size of 160x20. Text is centred in it and wraps or is
            // cut when it is longer.
            float textWidth = 160;
            float textHeight = 20;
            float textMargin = 5;

            // Aggancio testo.
            switch (da)
            {
                case DockingAngle.TopLeft:
                    textPoint = new PointF(textMargin,
                        textMargin);
                    break;

                case DockingAngle.TopRight:
                    textPoint = new PointF(
                        img.Width - textWidth - textMargin,
                        textMargin);
                    break;

                case DockingAngle.BottomLeft:
                    textPoint = new PointF(textMargin,
                        img.Height - textHeight - textMargin);
                    break;

                case DockingAngle.BottomRight:
                    textPoint = new PointF(
                        img.Width - textWidth - textMargin,
                        img.Height - textHeight - textMargin);
                    break;
            }

            RectangleF textBorder =
                new RectangleF(textPoint, new SizeF(textWidth, textHeight));
            Font drawFont =
                new Font(FontFamily.GenericSansSerif, 10);
            Brush drawBrush = Brushes.White;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;

            // Applica il testo alla nuova immagine.
            Graphics gr =
                Graphics.FromImage(new_image);
            // The black box is filled first so the white text stays readable on any background.
            gr.FillRectangle(Brushes.Black, textBorder);
            gr.DrawString(text, drawFont, drawBrush, textBorder, sf);
            gr.Dispose();
            drawFont.Dispose();
            sf.Dispose();

            return new_image;
        }

        #region Supporto

        /// <summary>
        /// Vincolo di ridimensionamento.
        /// </summary>
        public enum ResizingConstraint
        {
            Width,
            Height,
            ShortestSize,
            LongestSize
        }

        /// <summary>
        /// The order must match the items of cmbLogoAngle, since Form1 converts between combo index
        /// and value by cast and by position.
        /// </summary>
        public enum DockingAngle
        {
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight
        }

        #endregion 

    }
}
