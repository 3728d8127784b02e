/*
 * Raises Moved, Pressed or Released for three consecutive message ids before WinForms dispatches
 * them. A handler that sets Handled makes PreFilterMessage return true, which stops dispatch.
 */
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
	internal sealed class MouseMessageFilter : IMessageFilter
	{
		internal event ArgsEventHandler Released;

		internal event ArgsEventHandler Pressed;

		internal event ArgsEventHandler Moved;

		public bool PreFilterMessage(ref Message m)
		{
			bool result = BlobReader.ReadInt32(14360) != 0;
			object sender = Control.FromHandle(m.HWnd);
			// Unless all three events have subscribers, returns a value read from BlobReader
			// without raising any event.
			if (this.Released == null)
			{
				return BlobReader.ReadInt32(14364) != 0;
			}
			if (this.Pressed == null)
			{
				return BlobReader.ReadInt32(14368) != 0;
			}
			if (this.Moved == null)
			{
				return BlobReader.ReadInt32(14372) != 0;
			}
			int num = m.Msg;
			// The message id minus the base read at offset 14376 picks the event: 0 Moved, 1
			// Pressed, 2 Released. Other ids keep the offset-14360 result.
			switch (num - BlobReader.ReadInt32(14376))
			{
			case 1:
			{
				MouseHookData pressedData = this.CreateHookData();
				this.Pressed(sender, pressedData);
				result = pressedData.Handled;
				break;
			}
			case 2:
			{
				MouseHookData releasedData = this.CreateHookData();
				this.Released(sender, releasedData);
				result = releasedData.Handled;
				break;
			}
			case 0:
			{
				MouseHookData movedData = this.CreateHookData();
				this.Moved(sender, movedData);
				result = movedData.Handled;
				break;
			}
			}
			return result;
		}

		private MouseHookData CreateHookData()
		{
			// Position and buttons come from current Control state, not from the message's
			// parameters.
			Point mousePosition = Control.MousePosition;
			return new MouseHookData(Control.MouseButtons, BlobReader.ReadInt32(14380), mousePosition.X, mousePosition.Y, BlobReader.ReadInt32(14384));
		}
	}
}
