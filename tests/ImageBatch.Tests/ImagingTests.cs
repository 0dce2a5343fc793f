/*
 * Tests the imaging helpers on in-memory bitmaps. It covers ResizeProportional's output size for
 * each constraint and its exception on an unknown one. It also checks that OverlayLogo and
 * OverlayText place their overlay 5 px in from each of the four corners on a new image while the
 * input stays unchanged. Plain builds the solid images used here and in the form tests, and
 * AssertDocked computes where a corner overlay should sit.
 */
using System;
using System.Drawing;
using Belralio.Util;
using Xunit;

namespace ImageBatch.Tests
{
    public class ImagingTests
    {
        /// <summary>
        /// Resizes a blank bitmap of the given size and returns only the size of the result.
        /// </summary>
        static Size ResizedSize(int width, int height, int side,
            Imaging.ResizingConstraint constraint)
        {
            using (Bitmap img = new Bitmap(width, height))
                return Imaging.ResizeProportional(img, side, constraint).Size;
        }

        [Fact]
        public void ResizeProportionalFixesTheChosenSideAndTruncates()
        {
            // With the width fixed at 500, 1080 × 500 / 1920 = 281.25, truncated to 281; with the
            // height fixed, 1920 × 500 / 1080 ≈ 888.9 becomes 888.
            Assert.Equal(new Size(500, 281),
                ResizedSize(1920, 1080, 500, Imaging.ResizingConstraint.Width));
            Assert.Equal(new Size(888, 500),
                ResizedSize(1920, 1080, 500, Imaging.ResizingConstraint.Height));

            // ShortestSize fixes the shorter side (the height of a landscape image, the width of a
            // portrait one); LongestSize fixes the longer side.
            Assert.Equal(new Size(888, 500),
                ResizedSize(1920, 1080, 500, Imaging.ResizingConstraint.ShortestSize));
            Assert.Equal(new Size(500, 888),
                ResizedSize(1080, 1920, 500, Imaging.ResizingConstraint.ShortestSize));
            Assert.Equal(new Size(500, 281),
                ResizedSize(1920, 1080, 500, Imaging.ResizingConstraint.LongestSize));
            Assert.Equal(new Size(281, 500),
                ResizedSize(1080, 1920, 500, Imaging.ResizingConstraint.LongestSize));
            // A square has no shorter or longer side, and both constraints give 7 by 7.
            Assert.Equal(new Size(7, 7),
                ResizedSize(10, 10, 7, Imaging.ResizingConstraint.ShortestSize));
            Assert.Equal(new Size(7, 7),
                ResizedSize(10, 10, 7, Imaging.ResizingConstraint.LongestSize));
        }

        [Fact]
        public void ResizeProportionalThrowsOnAnUnknownConstraint()
        {
            using (Bitmap img = new Bitmap(10, 10))
            {
                // Assert.Throws checks the exact type, so a subclass of Exception would fail this
                // test.
                Exception ex = Assert.Throws<Exception>(() =>
                    Imaging.ResizeProportional(img, 5, (Imaging.ResizingConstraint)42));
                Assert.Equal("Missing constraint", ex.Message);
            }
        }

        internal static Bitmap Plain(int width, int height, Color color)
        {
            Bitmap bmp = new Bitmap(width, height);
            // Sets 96 dpi so every image built here records a resolution; the bare copy in the
            // logo test covers an image without one.
            bmp.SetResolution(96, 96);
            using (Graphics gr = Graphics.FromImage(bmp))
                gr.Clear(color);
            return bmp;
        }

        /// <summary>
        /// Checks that a width by height area 5 px in from the corner's edges has the colour
        /// inside and the background just outside it.
        /// </summary>
        static void AssertDocked(Bitmap img, Imaging.DockingAngle da, int width, int height,
            Color inside)
        {
            // Any angle other than the two right or two bottom ones counts as left or top.
            bool right = da == Imaging.DockingAngle.TopRight ||
                da == Imaging.DockingAngle.BottomRight;
            bool bottom = da == Imaging.DockingAngle.BottomLeft ||
                da == Imaging.DockingAngle.BottomRight;
            // For a 20×10 logo on 100×80, bottom-right gives x = 75 and y = 65. Pixels (76, 66)
            // and (93, 73) must then be inside, and (74, 64) and (95, 75) background.
            int x = right ? img.Width - width - 5 : 5;
            int y = bottom ? img.Height - height - 5 : 5;

            Assert.Equal(inside.ToArgb(), img.GetPixel(x + 1, y + 1).ToArgb());
            Assert.Equal(inside.ToArgb(), img.GetPixel(x + width - 2, y + height - 2).ToArgb());
            // The background is always expected to be white, so callers must pass images cleared
            // to white.
            Assert.Equal(Color.White.ToArgb(), img.GetPixel(x - 1, y - 1).ToArgb());
            Assert.Equal(Color.White.ToArgb(), img.GetPixel(x + width, y + height).ToArgb());
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void OverlayLogoDocksTheLogoInTheCornerAndLeavesTheImage(int angle)
        {
            // The values 0 to 3 are cast, covering each corner once.
            Imaging.DockingAngle da = (Imaging.DockingAngle)angle;
            using (Bitmap img = Plain(100, 80, Color.White))
            using (Bitmap logo = Plain(20, 10, Color.Red))
            {
                Bitmap result = (Bitmap)Imaging.OverlayLogo(img, logo, da);

                AssertDocked(result, da, 20, 10, Color.Red);
                // The overlay must not touch img: that area of the source is still white.
                AssertDocked(img, da, 20, 10, Color.White);

                // A copy records no resolution under libgdiplus, like a JPEG saved without one.
                using (Bitmap bare = new Bitmap(logo))
                    AssertDocked((Bitmap)Imaging.OverlayLogo(img, bare, da), da, 20, 10, Color.Red);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void OverlayTextDrawsABlackBoxInTheCornerAndLeavesTheImage(int angle)
        {
            Imaging.DockingAngle da = (Imaging.DockingAngle)angle;
            using (Bitmap img = Plain(200, 100, Color.White))
            {
                // For "Foto" on 200×100 the box is expected to be 160 by 20, so bottom-right puts
                // it at x 35–195 and y 75–95.
                Bitmap result = (Bitmap)Imaging.OverlayText(img, "Foto", da);

                AssertDocked(result, da, 160, 20, Color.Black);
                AssertDocked(img, da, 160, 20, Color.White);
            }
        }
    }
}
