using System.Drawing;
using App.Controls;
using Xunit;

public class ImageTests
{
    private static void AssertPlaceholder(Image image)
    {
        var bitmap = Assert.IsType<Bitmap>(image);
        Assert.Equal(new Size(64, 64), bitmap.Size);
        Assert.Equal(0, bitmap.GetPixel(0, 0).A);
    }

    [Fact]
    public void ResourceClassGivesThePlaceholder() => AssertPlaceholder(ImageResources2.YesCmd_Active);
}
