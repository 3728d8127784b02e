/*
 * Builds five fixed image tables, each filled once in a static constructor. Each constructor reads
 * the array length and every slot index through BlobReader.ReadInt32 at fixed offsets, then fills
 * slots from four image getters, one of them always Wharf.GetImage(). Each table exposes the whole
 * array and a default entry whose index is also read from the blob. If two reads give the same
 * index, the later assignment wins.
 */
using System.Drawing;

namespace App.Controls {
public sealed class ToolbarIcons3 {
static Image[] images;
public ToolbarIcons3()
{
}

/// <summary>
/// Runs once, before the first use of Images or DefaultImage; if a read or getter throws here, the
/// type cannot be used afterwards. Slots the four assignments do not reach stay null.
/// </summary>
static ToolbarIcons3()
{
Image[] e = new Image[BlobReader.ReadInt32(9076)];
e[BlobReader.ReadInt32(9080)] = Wharf.GetImage();
e[BlobReader.ReadInt32(9084)] = SharedInstanceHolder111.GetImage();
e[BlobReader.ReadInt32(9088)] = Magnet.GetImage();
e[BlobReader.ReadInt32(9092)] = SingletonHolder075.GetImage();
images = e;
}

public static Image[] Images
{
// Returns the shared array itself, so changes a caller makes to it are seen by every later caller.
get { return images; }
}

public static Image DefaultImage
{
// An index outside the length read at construction throws IndexOutOfRangeException.
get { return images[BlobReader.ReadInt32(9072)]; }
}
}

public static class StatusIcons4 {
static Image[] images;
static StatusIcons4()
{
Image[] e = new Image[BlobReader.ReadInt32(9100)];
e[BlobReader.ReadInt32(9104)] = Wharf.GetImage();
e[BlobReader.ReadInt32(9108)] = Bobbin.GetImage();
e[BlobReader.ReadInt32(9112)] = SharedInstanceHolder007.GetImage();
e[BlobReader.ReadInt32(9116)] = SharedHolder104.GetImage();
images = e;
}

public static Image[] Images
{
get { return images; }
}

public static Image DefaultImage
{
get { return images[BlobReader.ReadInt32(9096)]; }
}
}

public sealed class MenuIcons7 {
static Image[] images;
public MenuIcons7()
{
}

static MenuIcons7()
{
Image[] e = new Image[BlobReader.ReadInt32(9124)];
e[BlobReader.ReadInt32(9128)] = Wharf.GetImage();
e[BlobReader.ReadInt32(9132)] = InstanceHolder0012.GetImage();
e[BlobReader.ReadInt32(9136)] = SharedHolder044.GetImage();
e[BlobReader.ReadInt32(9140)] = SingletonHolder119.GetImage();
images = e;
}

public static Image[] Images
{
get { return images; }
}

public static Image DefaultImage
{
get { return images[BlobReader.ReadInt32(9120)]; }
}
}

public sealed class DialogIcons2 {
static Image[] images;
public DialogIcons2()
{
}

static DialogIcons2()
{
Image[] e = new Image[BlobReader.ReadInt32(9148)];
e[BlobReader.ReadInt32(9152)] = Wharf.GetImage();
e[BlobReader.ReadInt32(9156)] = SharedInstanceHolder116.GetImage();
e[BlobReader.ReadInt32(9160)] = Holder006.GetImage();
e[BlobReader.ReadInt32(9164)] = SharedInstanceHolder081.GetImage();
images = e;
}

public static Image[] Images
{
get { return images; }
}

public static Image DefaultImage
{
get { return images[BlobReader.ReadInt32(9144)]; }
}
}

public sealed class TrayIcons {
static Image[] images;
public TrayIcons()
{
}

/// <summary>
/// Takes the same build steps as the other tables; only the blob offsets and the three getters
/// after Wharf differ.
/// </summary>
static TrayIcons()
{
Image[] e = new Image[BlobReader.ReadInt32(9172)];
e[BlobReader.ReadInt32(9176)] = Wharf.GetImage();
e[BlobReader.ReadInt32(9180)] = SingletonHolder126.GetImage();
e[BlobReader.ReadInt32(9184)] = SingletonHolder127.GetImage();
e[BlobReader.ReadInt32(9188)] = StateHolder91.GetImage();
images = e;
}

public static Image[] Images
{
get { return images; }
}

public static Image DefaultImage
{
get { return images[BlobReader.ReadInt32(9168)]; }
}
}
} // namespace App.Controls
