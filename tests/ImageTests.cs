/*
 * Checks that image resources, holder arrays and icon sets give the 64 by 64 placeholder, that one
 * lookup gives null, and, by reflection, what each public static IconSets property holds.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using App.Controls;
using Xunit;

public class ImageTests
{
    /// <summary>
    /// A placeholder is recognised only by being a Bitmap of 64 by 64 pixels; null or another image
    /// type fails.
    /// </summary>
    private static void AssertPlaceholder(Image image)
    {
        var bitmap = Assert.IsType<Bitmap>(image);
        Assert.Equal(new Size(64, 64), bitmap.Size);
    }

    [Fact]
    public void ResourceClassesGiveThePlaceholder()
    {
        AssertPlaceholder(ImageResources2.YesCmd_Active);
        AssertPlaceholder(ImageResources.GeneralMetal);
    }

    [Fact]
    public void HolderArraysHoldEverySlot()
    {
        Assert.Equal(4, IconCollection.Images.Length);
        foreach (var image in IconCollection.Images)
        {
            AssertPlaceholder(image);
        }
        // Same checks identity: the default must be the very object in the third slot, not an
        // equal copy.
        Assert.Same(IconCollection.Images[2], IconCollection.DefaultImage);
        AssertPlaceholder(Torvomex.Library.ThunderUI.IconSets.RailPressureIcon.CmdSet[3]);
    }

    [Fact]
    public void ImageLookedUpByAHiddenNameIsNotFound() => Assert.Null(ImageResources2.FirstPageCmd_Selected);

    [Fact]
    public void IconSetsGiveOneImagePerState()
    {
        var set = Torvomex.Library.ThunderUI.IconSets.StartIcon.CmdSet;
        Assert.Equal(4, set.Length);
        foreach (var image in set)
        {
            AssertPlaceholder(image);
        }
        AssertPlaceholder(Torvomex.Library.ThunderUI.IconSets.DemandIcon.Basic);
        Torvomex.Library.ThunderUI.IconSets.StatusIcon.UseWaitingIcon = true;
        Assert.True(Torvomex.Library.ThunderUI.IconSets.StatusIcon.UseWaitingIcon);
        Torvomex.Library.ThunderUI.IconSets.StatusIcon.UseWaitingIcon = false;
        var holders = typeof(Torvomex.Library.ThunderUI.IconSets.StartIcon).Assembly.GetTypes()
            .Where(t => t.Namespace == "Torvomex.Library.ThunderUI.IconSets");
        foreach (var property in holders.SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static)))
        {
            var value = property.GetValue(null);
            // A value of any other type fails the cast to Image[], and a null value fails inside
            // All, each by an exception rather than by the assertion.
            Assert.True(value is bool || value is Bitmap || ((Image[])value).All(i => i is Bitmap), property.DeclaringType.Name + "." + property.Name);
        }
    }
}
