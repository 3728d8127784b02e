/*
 * Draws a round indicator lamp whose color follows a state value. Setting DSPState picks the lamp
 * color and invalidates the control, so OnPaint redraws it. LEDSize and LEDMargin only store
 * geometry, so a change to them shows at the next repaint. OnPaint centers a square of the lamp
 * size and grows it by the margin. Unless the lamp is disabled, it fills that square with a
 * gradient halo, then draws darker shading arcs and a small white highlight spot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App.Holders
{
    /// <summary>
    /// A LED shape
    /// </summary>
    public sealed class StatusLamp : UserControl
    {
        /// <summary>
        /// Container for designer generated components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Size of the LED
        /// </summary>
        private int m_led_size = 16;
        /// <summary>
        /// Diameter of blank margin 
        /// </summary>
        private int m_margin = 4;
        /// <summary>
        /// LED state
        /// </summary>
        private LampState m_state = LampState.Disabled;
        /// <summary>
        /// LED color
        /// </summary>
        private Color m_color = Color.Black;

        /// <summary>
        /// Constructor
        /// </summary>
        public StatusLamp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Dispose resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // LED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LED";
            this.Size = new System.Drawing.Size(12, 16);
            this.DoubleBuffered = true;

        }
        #endregion

        /// <summary>
        /// LED state accesser
        /// </summary>
        public LampState DSPState
        {
            set
            {
                // Returns early when the state is unchanged, so repeated assignments cause no
                // color change or repaint.
                if (m_state == value)
                {
                    return;
                }
                m_state = value;

                switch (m_state)
                {
                    case LampState.Disabled:
                    // Disabled and Off share black, but OnPaint also skips the halo for Disabled.
                    case LampState.Off:
                        m_color = Color.Black;
                        break;
                    case LampState.OK:
                        m_color = Color.FromArgb(32, 255, 40);
                        break;
                    case LampState.Error:
                        m_color = Color.Red;
                        break;
                    case LampState.Warning:
                        m_color = Color.Yellow;
                        break;
                    default:
                        // Reached only by a numeric value cast to LampState that matches none of
                        // its members.
                        throw new ArgumentException("Invalid State: " + m_state);
                }
                // Forces a repaint so the new color is drawn.
                Invalidate();
            }
            get
            {
                return m_state;
            }
        }

        /// <summary>
        /// Set led size
        /// </summary>
        public int LEDSize
        {
            get
            {
                return m_led_size;
            }
            set
            {
                // Not validated and not followed by Invalidate, so the new size appears at the
                // next repaint.
                m_led_size = value;
            }
        }

        /// <summary>
        /// Set led margin
        /// </summary>
        public int LEDMargin
        {
            get
            {
                return m_margin;
            }
            set
            {
                // Clamps the margin to at least 1 and at most the value EmbeddedData.ReadInt32(28)
                // returns.
                m_margin = Math.Max(1, Math.Min(EmbeddedData.ReadInt32(28), value));
            }
        }


        /// <summary>
        /// Paint object
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            int w = this.Size.Width;
            int h = this.Size.Height;
            Graphics g = e.Graphics;
            
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            
            // Set paint rectangle
            int x = w / 2, y = h / 2;
            // Integer division rounds odd sizes down, so a size of 15 draws as 14.
            int half = m_led_size / 2;
            // With the defaults (size 16, control 12x16), x=6, y=8 and half=8, giving
            // (-2,0,16,16). Inflating by margin 4 gives (-6,-4,24,24). Parts outside the control
            // are not visible.
            Rectangle r1 = new Rectangle(x - half, y - half, half * 2, half * 2);
            r1.Inflate(m_margin, m_margin);

            // Set light color
            Color c0 = Color.FromArgb(
                    (int)(m_color.R * 0.66),
                    (int)(m_color.G * 0.66),
                    (int)(m_color.B * 0.66));
            // Draw halo light
            if (m_state != LampState.Disabled)
            {
                // The halo is a gradient from the full color to the 0.66 shade. For OK,
                // (32,255,40) becomes (21,168,26).
                Brush bh = new LinearGradientBrush(r1, m_color, c0, 200);
                g.FillEllipse(bh, r1);
            }

            // Set sphere color
            Pen p1 = new Pen(Color.FromArgb(EmbeddedData.ReadInt32(100), Color.Black), 2);
            // The two arcs cover opposite halves of the ellipse, 45 to 225 degrees and 225 to 405.
            // Each half gets its own alpha from EmbeddedData.
            Pen p2 = new Pen(Color.FromArgb(EmbeddedData.ReadInt32(108), Color.Black), 2);
            g.DrawArc(p1, r1, 45, 180);
            g.DrawArc(p2, r1, 225, 180);

            // Sphere color brighter for large LED 
            Pen p = new Pen(Color.FromArgb(EmbeddedData.ReadInt32(132), Color.Transparent), 1);
            // Shrinks the rectangle so the third arc sits inside the outer ring. This also moves
            // the origin for the highlight below.
            r1.Inflate(-2, -2);
            g.DrawArc(p, r1, 45, 180);

            // Set light spot
            Rectangle r = new Rectangle();
            r.X = r1.X + r1.Width / 4;
            r.Y = r1.Y + r1.Height / 4;
            r.Width = r1.Width / 6;
            // With the default rectangle (-4,-2,20,20), this gives (1,3,3,3).
            r.Height = r1.Height / 6;

            // Draw light spot
            Brush b30 = new SolidBrush(Color.FromArgb(200, 255, 255, 255));

            r.X += r.Width / 2;
            r.Y += r.Height / 2;
            // After the half-size shift, the spot (2,4,3,3) is filled in semi-transparent white.
            g.FillEllipse(b30, r);
        }

        /// <summary>
        /// State
        /// </summary>
        public enum LampState
        {
            /// <summary>
            /// Disabled is 0, so it is also the default value of the enum.
            /// </summary>
            Disabled = 0,
            Off = 1,
            OK = 2,
            Error = 3,
            Warning = 4
        }
    }
}
