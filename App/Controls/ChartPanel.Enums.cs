/*
 * Declares two nested enums for ChartPanel: ChartLayout with five values numbered 0 to 4, and
 * Alignment with six values numbered 0 to 5.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Controls
{
    public sealed partial class ChartPanel : UserControl
    {
        public enum ChartLayout
        {
            First = 0,
            Second = 1,
            Third = 2,
            Fourth = 3,
            Fifth = 4
        }

        public enum Alignment
        {
            Draft = 0,
            Standard = 1,
            Fine = 2,
            Best = 3,
            Lossless = 4,
            Maximum = 5
        }
    }
}
