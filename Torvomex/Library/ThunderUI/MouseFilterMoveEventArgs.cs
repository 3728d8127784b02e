/*
 * Declares a move-event handler type with the same signature as MouseFilterEventHandler.
 */
using System;
using System.Windows.Forms;

namespace Torvomex.Library.ThunderUI
{
    internal delegate void MouseFilterMoveEventHandler(Object sender, MouseFilterEventArgs args);
}
