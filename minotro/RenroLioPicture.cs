/*
 * Turns a bitmap gray in place by replacing each pixel with the average of its red, green and blue
 * values, returning the same bitmap it was given.
 */
using System.Drawing;

namespace minotro
{
    class RenroLioPicture
    {
        public static Bitmap pictureColorToGray(Bitmap image)
        {
            int width = image.Width;
            int height = image.Height;
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    Color pixelColor = image.GetPixel(x, y);
                    // Integer division truncates: (10, 20, 31) sums to 61, giving 20.
                    int avgGrayColor = (pixelColor.R + pixelColor.G + pixelColor.B) / 3;
                    image.SetPixel(x, y, Color.FromArgb(avgGrayColor, avgGrayColor, avgGrayColor));
                }
            }
            return image;
        }
    }
}
