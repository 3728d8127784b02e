/*
 * Builds one image array in the static constructor from BlobReader lengths and positions, then
 * exposes the array and one fixed slot of it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace App.Controls
{
    public sealed class ToolbarIcons7
    {
        static Image[] images;

        public ToolbarIcons7()
        {
        }

        static ToolbarIcons7()
        {
            Image[] set = new Image[BlobReader.ReadInt32(24600)];
            set[BlobReader.ReadInt32(24604)] = Properties.Resources.Placeholder;
            set[BlobReader.ReadInt32(24608)] = Properties.Resources.Placeholder;
            set[BlobReader.ReadInt32(24612)] = Properties.Resources.Placeholder;
            set[BlobReader.ReadInt32(24616)] = Properties.Resources.Placeholder;
            images = set;
        }

        public static Image[] Images
        {
            // The stored array itself is returned, so writing into it changes what PrimaryImage
            // later returns.
            get { return images; }
        }

        public static Image PrimaryImage
        {
            get { return images[BlobReader.ReadInt32(24596)]; }
        }
    }
}
