/*
 * Carries the button, click count, position, delta and a Handled flag for one filtered message.
 * MouseMessageFilter creates it, hands it to an event handler, and returns whatever Handled holds
 * afterward.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Controls
{
	internal sealed class MouseHookData
	{
		private MouseButtons button;

		private bool handled;

		private int x;

		private int y;

		private int clicks;

		private int delta;

		internal MouseButtons Button
		{
			get
			{
				return this.button;
			}
			set
			{
				this.button = value;
			}
		}

		internal bool Handled
		{
			get
			{
				return this.handled;
			}
			set
			{
				this.handled = value;
			}
		}

		internal int X
		{
			get
			{
				return this.x;
			}
			set
			{
				this.x = value;
			}
		}

		internal int Y
		{
			get
			{
				return this.y;
			}
			set
			{
				this.y = value;
			}
		}

		internal int Clicks
		{
			get
			{
				return this.clicks;
			}
			set
			{
				this.clicks = value;
			}
		}

		internal int Delta
		{
			get
			{
				return this.delta;
			}
			set
			{
				this.delta = value;
			}
		}

		/// <summary>
		/// Arguments arrive as button, clicks, x, y, delta, with clicks ahead of the coordinates.
		/// </summary>
		public MouseHookData(MouseButtons button, int clicks, int x, int y, int delta)
		{
			this.Button = button;
			this.Clicks = clicks;
			this.X = x;
			this.Y = y;
			this.Delta = delta;
			// Handled starts true exactly when BlobReader.ReadInt32(14356) is nonzero.
			this.Handled = BlobReader.ReadInt32(14356) != 0;
		}
	}
}
