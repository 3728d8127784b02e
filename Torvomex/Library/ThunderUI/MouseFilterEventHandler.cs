/*
 * Declares the internal handler type for mouse filter events carrying MouseFilterEventArgs.
 */
using System;
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    internal delegate void MouseFilterEventHandler(Object sender, MouseFilterEventArgs args);
}
