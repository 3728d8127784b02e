/*
 * Shows a vertical list of ThActionButton items in a flow panel, where an item's index is simply
 * its position in Controls. The selection lives in _selectedIndex. Clicks and selector changes on
 * the buttons go through the SelectedIndex setter, which un-marks the old button, marks the new
 * one and raises SelectedIndexChanged. Adding and removing items shift the stored index so it
 * keeps pointing at the same button. Drag scrolling comes from an application-wide mouse message
 * filter, registered at construction and removed in Dispose: a press records start points, a move
 * of more than one pixel starts scrolling, and a release resets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MouseFilter = App.Controls.MouseMessageFilter;
using MouseFilterEventArgs = App.Controls.MouseHookData;

namespace Torvomex.Library.ThunderUI
{
	public class ThButtonSelectorList : FlowLayoutPanel
	{
		#region event handling

		public event EventHandler SelectedIndexChanged;
		public event EventHandler Click;
		public event ButtonSelectorEventHandler SelectorStateChanged;

		#endregion


		/// <summary>
		/// Minus one means no item is selected; any other value is a position in Controls.
		/// </summary>
		int _selectedIndex = -1;
		bool _scrollVisible = true;
		/// <summary>
		/// Height given to new buttons when ButtonHeight is zero or less.
		/// </summary>
		private readonly int defaultButtonHeight = 50;

		MouseFilter mouseFilter;
		/// <summary>
		/// Point.Empty in _mouseStartPoint means no press was recorded; both points are reset to it
		/// on release.
		/// </summary>
		Point _mouseStartPoint = Point.Empty;
		Point _panelStartPoint = Point.Empty;

		private bool _doTouchScroll;

		private ThButtonSelectorList()
		{
			InitializeComponent();
			m_Font = base.Font;
			m_EnabledFont = m_Font;

			DoubleBuffered = true;
			RegisterMouseFilter();

			// Setup scrolling
			AutoScroll = true;
		}

		/// <summary>
		/// Sets up the same state as the private constructor and also adds the list to the given
		/// container, so the container disposes it.
		/// </summary>
		public ThButtonSelectorList(System.ComponentModel.IContainer container)
		{
			container.Add(this);

			InitializeComponent();
			m_Font = base.Font;
			m_EnabledFont = m_Font;

			DoubleBuffered = true;
			RegisterMouseFilter();

			// Setup scrolling
			AutoScroll = true;
		}

		/// <summary>
		/// The filter is application-wide, so it must be unhooked and removed here; otherwise it
		/// keeps receiving every mouse message and calling into this disposed list.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				mouseFilter.Pressed -= mouseFilter_MouseFilterDown;
				mouseFilter.Moved -= mouseFilter_MouseFilterMove;
				mouseFilter.Released -= mouseFilter_MouseFilterUp;

				Application.RemoveMessageFilter(mouseFilter);

			}
			base.Dispose(disposing);
		}

		#region component designer

		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion


		public int Count
		{
			get { return Controls.Count; }
		}

		public bool ScrollVisible
		{
			get { return _scrollVisible; }
			set
			{
				_scrollVisible = value;
				AutoScroll = value;
				ResizeButtons();
			}
		}


		public int SelectedIndex
		{
			get { return _selectedIndex; }
			set
			{
				// Out-of-range values, and any value on an empty list, are ignored, so even -1
				// cannot clear the selection of an empty list.
				if (Count <= 0 || value >= Count) return;

				// Deselect the previous selected index
				if (_selectedIndex != -1 && _selectedIndex < Count)
				{
					ThActionButton btn = Controls[_selectedIndex] as ThActionButton;
					btn.IsCurrent = false;
				}

				// Store the previous index
				int oldIndex = _selectedIndex;

				// Mark the value of the new index
				_selectedIndex = value;

				if (_selectedIndex == -1)
				{
					// We haven't selected ANY item
					SelectedText = "";
				}
				else
				{
					// We're about to select an item
					ThActionButton btn = Controls[_selectedIndex] as ThActionButton;
					btn.Focus();
					btn.IsCurrent = true;
					SelectedText = btn.Text;
				}

				// Raise the index change event
				if (_selectedIndex != oldIndex)
				{
					BL_EventArgs e = new BL_EventArgs(SelectedText, _selectedIndex);
					if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
				}
			}
		}

		public string SelectedText { get; set; }

		public int ButtonHeight { get; set; }


		Font m_Font;

		/// <summary>
		/// Hides the base Font. Setting it also resets the enabled font to the plain one, so
		/// BoldOnEnable must be set again after Font to get bold buttons. Buttons already added
		/// keep their fonts.
		/// </summary>
		public new Font Font
		{
			get { return m_Font; }
			set { m_Font = value; m_EnabledFont = value; }
		}


		#region bold on enable

		Font m_EnabledFont;

		private bool m_BoldOnEnable;

		public bool BoldOnEnable
		{
			get { return m_BoldOnEnable; }
			set
			{
				m_BoldOnEnable = value;
				if (m_BoldOnEnable)
				{
					// The bold font is built from the current Font and only reaches buttons added
					// afterwards or updated through SetState.
					m_EnabledFont = new Font(m_Font, FontStyle.Bold);
				}
				else
				{
					m_EnabledFont = m_Font;
				}
			}
		}

		#endregion


		#region whole button selector

		private bool m_wholeButtonSelector;

		public bool WholeButtonSelector
		{
			get { return m_wholeButtonSelector; }
			set { m_wholeButtonSelector = value; }
		}

		#endregion


		public void Add(string name)
		{
			AddButton(name, -1);
		}

		public void Add(string name, bool selected)
		{
			AddButton(name, -1, selected);
		}

		public void Add(string name, int index)
		{
			AddButton(name, index);
		}

		public void Add(string name, int index, bool selected)
		{
			AddButton(name, index, selected);
		}

		public void Add(string[] names)
		{
			foreach (string name in names)
			{
				AddButton(name, -1);
			}
		}

		/// <summary>
		/// Item i gets selected[i] as its tick, so selected must be at least as long as names.
		/// </summary>
		public void Add(string[] names, bool[] selected)
		{
			for (int index = 0; index < names.Length; index++)
			{
				AddButton(names[index], -1, selected[index]);
			}
		}

		public void Clear()
		{
			// Disposing a button also takes it out of Controls.
			while (Controls.Count > 0) Controls[0].Dispose();
			// Resets the selection directly, so no SelectedIndexChanged event is raised.
			_selectedIndex = -1;
			SelectedText = "";
		}

		public void Remove(int index)
		{
			if (Controls.Count > 0 && index < Controls.Count && index >= 0)
			{
				// Deselected while the button is still in the list, so the setter un-marks it and
				// does not skip the emptied list; a selection after it moves up with it.
				if (SelectedIndex == index) SelectedIndex = -1;
				else if (index < _selectedIndex) _selectedIndex--;

				SuspendLayout();
				// Removing the selected item raised SelectedIndexChanged with -1 above; removing
				// an item before it only shifts the index, silently.
				Controls[index].Dispose();
				ResumeLayout();
			}
		}

		/// <summary>
		/// Removes every button whose text equals name, not just the first.
		/// </summary>
		public void Remove(string name)
		{
			// A copy of the list, so a removal does not skip the button after it.
			foreach (object obj in new System.Collections.ArrayList(Controls))
			{
				ThActionButton btn = (obj as ThActionButton);
				if (btn.Text == name)
				{
					Remove(Controls.IndexOf(btn));
				}
			}

		}

		public void SetState(int index, SelectState state)
		{
			if (index >= Count || index < 0) return;

			ThActionButton btn = Controls[index] as ThActionButton;

			switch (state)
			{
				case SelectState.NotExamined:
					btn.Enabled = true;
					btn.Font = m_EnabledFont;
					break;
				case SelectState.WillNotExamine:
					btn.Enabled = false;
					btn.Font = m_Font;
					break;
				// Goes through the setter, so the event fires if the index changed; it then marks
				// the button current and applies the enabled font.
				case SelectState.SelectedItem:
					SelectedIndex = index;
					btn.IsCurrent = true;
					btn.Font = m_EnabledFont;
					break;
			}
		}


		public void SetTicked(int index, bool ticked)
		{
			if (index >= Count || index < 0) return;

			ThActionButton btn = Controls[index] as ThActionButton;
			btn.Selected = ticked;
		}

		public void EnableSelector(int index, bool enabled)
		{
			if (index >= Count || index < 0) return;

			ThActionButton btn = Controls[index] as ThActionButton;
			btn.EnableSelector = enabled;
			// Besides setting the button's selector flag, this also enables or disables the whole
			// button and swaps its font through SetState.
			SetState(index, enabled ? SelectState.NotExamined : SelectState.WillNotExamine);
		}

		public void SetResult(int index, TestResultState result)
		{
			if (index >= Count || index < 0) return;

			ThActionButton btn = Controls[index] as ThActionButton;
			btn.Result = result;
		}


		public void ShowSelected()
		{
			if (AutoScroll && SelectedIndex > 0 && SelectedIndex < Controls.Count)
			{
				ThActionButton btn = Controls[SelectedIndex] as ThActionButton;
				ScrollControlIntoView(btn);
			}
		}

		/// <summary>
		/// Returns the position of the first button whose text matches exactly, or -1 when none
		/// does.
		/// </summary>
		public int Search(string strName)
		{
			int intItemCount = 0;

			foreach (object obj in Controls)
			{
				ThActionButton btn = (obj as ThActionButton);
				if (btn.Text == strName)
				{
					return intItemCount;
				}
				intItemCount++;
			}

			return -1;
		}


		#region private void functions

		private void ResizeButtons()
		{
			// Leaves room for the vertical scroll bar and a two-pixel margin: with a
			// 300-pixel-wide list and a 17-pixel scroll bar, each button becomes 281 wide.
			int scrollBarWidth = _scrollVisible ? SystemInformation.VerticalScrollBarWidth : 0;
			int width = Size.Width - scrollBarWidth - 2;

			foreach (object obj in Controls)
			{
				ThActionButton btn = obj as ThActionButton;
				btn.Width = width;
			}
		}



		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// ORs one extended window style bit into the base parameters, so the styles set by
				// the base class are kept.
				cp.ExStyle |= 0x02000000;
				return cp;
			}
		}
		#endregion


		protected override void OnScroll(ScrollEventArgs e)
		{
			// Re-lays out the buttons on every scroll; the base handler is not called.
			PerformLayout();
		}

		#region events
		private void button_Click(object sender, EventArgs e)
		{
			ThActionButton btn = sender as ThActionButton;
			btn.IsCurrent = true;

			SelectedText = btn.Text;
			SelectedIndex = Controls.IndexOf(btn);

			// With WholeButtonSelector set, a click toggles the button's tick instead of raising
			// Click.
			if (m_wholeButtonSelector)
			{
				SetTicked(SelectedIndex, !(btn.Selected));
			}

			else if (Click != null)
			{
				BL_EventArgs a = new BL_EventArgs(SelectedText, SelectedIndex);
				Click(this, a);
			}
		}


		public class BL_EventArgs : EventArgs
		{
			private readonly string itemName;
			private readonly int itemIndex;

			public BL_EventArgs(string name, int index)
			{
				this.itemName = name;
				this.itemIndex = index;
			}

			public string ItemName
			{
				get
				{
					return itemName;
				}
			}
			public int ItemIndex
			{
				get
				{
					return itemIndex;
				}
			}
		}

		public delegate void ButtonSelectorEventHandler(object sender, ButtonSelectorListEventArgs e);

		private void btn_SelectChanged(object sender, EventArgs e)
		{
			ThActionButton btn = sender as ThActionButton;
			btn.IsCurrent = true;

			SelectedText = btn.Text;
			SelectedIndex = Controls.IndexOf(btn);

			// ItemSelector carries the button's tick state after its change.
			ButtonSelectorListEventArgs a = new ButtonSelectorListEventArgs(SelectedText, SelectedIndex, btn.Selected);
			if (SelectorStateChanged != null) SelectorStateChanged(this, a);
		}


		public class ButtonSelectorListEventArgs : EventArgs
		{
			private readonly string _name;
			private readonly int _index;
			private readonly bool _state;

			public ButtonSelectorListEventArgs(string name, int index, bool state)
			{
				_name = name;
				_index = index;
				_state = state;
			}

			public string ItemName
			{
				get { return _name; }
			}
			public int ItemIndex
			{
				get { return _index; }
			}
			public bool ItemSelector
			{
				get { return _state; }
			}

		}

		#endregion

		private void AddButton(string name, int index)
		{
			AddButton(name, index, false);
		}

		private void AddButton(string name, int index, bool selectorState)
		{
			ThActionButton btn = new ThActionButton();
			btn.Text = name;

			int scrollBarWidth = _scrollVisible ? SystemInformation.VerticalScrollBarWidth : 0;
			btn.Width = Size.Width - scrollBarWidth - 2;
			btn.Height = ButtonHeight > 0 ? ButtonHeight : defaultButtonHeight;
			btn.ItemImage = null;
			btn.ShowSelector = true;
			btn.Enabled = true;
			btn.Font = m_EnabledFont;
			btn.Selected = selectorState;
			btn.DontShowCurrentButton = true;

			btn.Click += button_Click;
			btn.SelectChanged += btn_SelectChanged;

			// A negative or too-large index appends the button at the end and leaves the selection
			// unchanged.
			if (index < 0 || Controls.Count == 0 || Controls.Count <= index)
			{
				Controls.Add(btn);
				return;
			}

			Controls.Add(btn);
			Controls.SetChildIndex(btn, index);
			// An insert at or before the selected button pushes it down one place: with 2 selected
			// and an insert at 1, the index becomes 3, still the same button.
			if (index <= _selectedIndex) _selectedIndex++;
		}


		#region mouse filter function

		private void RegisterMouseFilter()
		{
			mouseFilter = new MouseFilter();
			Application.AddMessageFilter(mouseFilter);

			mouseFilter.Pressed += mouseFilter_MouseFilterDown;
			mouseFilter.Moved += mouseFilter_MouseFilterMove;
			mouseFilter.Released += mouseFilter_MouseFilterUp;
		}

		private void mouseFilter_MouseFilterDown(object sender, MouseFilterEventArgs e)
		{
			// Only a left press inside this visible list, and not during a drag, records start
			// points. Because the filter sees presses anywhere in the application, the pointer
			// position is checked against the client area.
			if (Visible && !_doTouchScroll && e.Button == MouseButtons.Left)
			{
				if (ClientRectangle.Contains(PointToClient(Control.MousePosition)))
				{
					_mouseStartPoint = new Point(e.X, e.Y);
					// Create a new Point instead of using AutoScrollPosition directly.
					// AutoScrollPosition could flip from positive to negative, an issue with RightToLeft.
					_panelStartPoint = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y);
				}
			}
		}

		private void mouseFilter_MouseFilterMove(object sender, MouseFilterEventArgs e)
		{
			if (e.Button == MouseButtons.Left && Visible)
			{
				if (ClientRectangle.Contains(PointToClient(Control.MousePosition)))
				{
					// Moves count only after a press was recorded here. Example: a press at y 200
					// with the panel scrolled to 80, then a drag to y 150, gives a yDelta of -50
					// and a new scroll position of 80 + 50 = 130, so dragging up scrolls down.
					if (!_mouseStartPoint.Equals(Point.Empty))
					{
						int xDelta = e.X - _mouseStartPoint.X;
						int yDelta = e.Y - _mouseStartPoint.Y;

						if (!_doTouchScroll)
						{
							// Check if mouse has moved far enough to start scrolling
							if (Math.Abs(xDelta) > 1 || Math.Abs(yDelta) > 1)
								_doTouchScroll = true;
						}

						if (_doTouchScroll)
						{
							// Move the scroll offset according to where the mouse has moved since the original "mouse down" position.
							AutoScrollPosition = new Point(_panelStartPoint.X - xDelta, _panelStartPoint.Y - yDelta);
							Refresh();
						}
					}
					// Any left-button move inside the list is marked handled, even below the
					// one-pixel threshold.
					e.Handled = true;
				}
			}
		}

		private void mouseFilter_MouseFilterUp(object sender, MouseFilterEventArgs e)
		{
			if (_doTouchScroll)
			{
				if (Visible)
				{
					// The panel lost focus, and did not receive a mouse up event. Give it focus now.
					Focus();
				}
				// The release is marked handled only when a drag happened; a plain tap is left as
				// it is.
				e.Handled = true;
			}
			// Mouse up event received. Clear flags and points.
			_doTouchScroll = false;
			_mouseStartPoint = Point.Empty;
			_panelStartPoint = Point.Empty;
		}
		#endregion
	}
}
