/*
 * Shows a caption label and a multiline edit box side by side in a two-column table, and re-raises
 * the box's events as the control's own events with the control as sender. Mouse clicks on the
 * label, the table, the box or the control itself all arrive through ValMouseClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls
{
	/// <summary>
	/// A user control showing a caption label next to an editable value box.
	/// </summary>
	public sealed class LabeledInputControl : UserControl
	{
		#region Constructors

		public LabeledInputControl()
			: base()
		{
			// This creates the child controls that the Font setter and both accessors use, so it
			// must run before any of them.
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the font to use for the text display (if used).
		/// </summary>
		[Browsable       (true)                               ]
		[Category        ("Appearance")                       ]
		[Description     ("Gets or sets the font to use for " +
			              "the text display (if used).")      ]
		[EditorBrowsable (EditorBrowsableState.Always)        ]
		[Bindable        (true)                               ]
		[DesignerSerializationVisibility
		    (DesignerSerializationVisibility.Visible)         ]
		public override Font Font
		{
			get {
				return base.Font;
			}

			set {
				// Both children get the same font, so the caption loses the bold face set in
				// InitializeComponent.
				base.Font     = value;
				this.CaptionB.Font = value;
				this.TheTextB.Font = value;
			}
		}

		public EditBox TheEditBox   {
			get {
				return this.TheTextB;
			}

			set {
				// Only the field changes: the table still holds the old box, and the handlers
				// attached in InitializeComponent stay on the old box.
				this.TheTextB = value;
			}
		}

		public System.Windows.Forms.Label TheCaptionLabel   {
			get {
				return this.CaptionB;
			}

			set {
				this.CaptionB = value;
			}
		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label CaptionB;
		private System.Windows.Forms.TableLayoutPanel SignalLayT;
		private EditBox TheTextB;
		public void RaisePageMouseClicked(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (ValMouseClick != null)
			{
				ValMouseClick(this, e);
			}
		}

		public event System.ComponentModel.CancelEventHandler CblogBeginEdit;
		public event System.Windows.Forms.MouseEventHandler ValMouseClick;
		public event System.EventHandler CblogValUpdate;
		public event System.Windows.Forms.KeyEventHandler ValKeyDown;
		/// <summary>
		/// The Validating arguments pass through unchanged, so a subscriber that sets Cancel to
		/// true cancels validation of the box.
		/// </summary>
		public void RaisePageChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CblogBeginEdit != null)
			{
				CblogBeginEdit(this, e);
			}
		}

		public void RaisePageLoaded(object sender, System.EventArgs e)
		{
			if (CblogValUpdate != null)
			{
				// This fires on every text change in the box, including changes made in code.
				CblogValUpdate(this, e);
			}
		}

		public void RaisePageKeyPressed(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (ValKeyDown != null)
			{
				ValKeyDown(this, e);
			}
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.CaptionB = new System.Windows.Forms.Label();
			this.SignalLayT = new System.Windows.Forms.TableLayoutPanel();
			this.TheTextB = new EditBox();
			this.SignalLayT.SuspendLayout();
			this.SuspendLayout();
			// 
			// CaptionB
			// 
			this.CaptionB.AutoSize = true;
			this.CaptionB.BackColor = System.Drawing.Color.Beige;
			this.CaptionB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CaptionB.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CaptionB.Location = new System.Drawing.Point(3, 3);
			this.CaptionB.Margin = new System.Windows.Forms.Padding(3);
			this.CaptionB.Name = "CaptionB";
			this.CaptionB.Size = new System.Drawing.Size(417, 15);
			this.CaptionB.TabIndex = 0;
			this.CaptionB.Text = "Line: ";
			this.CaptionB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CaptionB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RaisePageMouseClicked);
			// 
			// SignalLayT
			// 
			this.SignalLayT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SignalLayT.BackColor = System.Drawing.Color.Beige;
			this.SignalLayT.ColumnCount = 2;
			this.SignalLayT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.SignalLayT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.SignalLayT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.SignalLayT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.SignalLayT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.SignalLayT.Controls.Add(this.CaptionB, 0, 0);
			this.SignalLayT.Controls.Add(this.TheTextB, 1, 0);
			this.SignalLayT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SignalLayT.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.SignalLayT.Location = new System.Drawing.Point(3, 24);
			this.SignalLayT.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.SignalLayT.Name = "SignalLayT";
			this.SignalLayT.RowCount = 1;
			this.SignalLayT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 243F));
			this.SignalLayT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.SignalLayT.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.SignalLayT.Size = new System.Drawing.Size(435, 243);
			this.SignalLayT.TabIndex = 1;
			this.SignalLayT.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RaisePageMouseClicked);
			// 
			// TheTextB
			// 
			this.TheTextB.BackColor = System.Drawing.Color.AntiqueWhite;
			this.TheTextB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TheTextB.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TheTextB.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TheTextB.ForeColor = System.Drawing.Color.Black;
			this.TheTextB.Location = new System.Drawing.Point(3, 3);
			this.TheTextB.Margin = new System.Windows.Forms.Padding(3);
			this.TheTextB.Multiline = true;
			this.TheTextB.Name = "TheTextB";
			this.TheTextB.Size = new System.Drawing.Size(417, 235);
			this.TheTextB.TabIndex = 1;
			this.TheTextB.Text = "";
			this.TheTextB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TheTextB.TextChanged += new System.EventHandler(this.RaisePageLoaded);
			this.TheTextB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RaisePageKeyPressed);
			this.TheTextB.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RaisePageMouseClicked);
			this.TheTextB.Validating += new System.ComponentModel.CancelEventHandler(this.RaisePageChanging);
			// 
			// LabeledInputControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Beige;
			this.Controls.Add(this.SignalLayT);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "LabeledInputControl";
			this.Size = new System.Drawing.Size(441, 270);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RaisePageMouseClicked);
			this.SignalLayT.ResumeLayout(false);
			this.SignalLayT.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
