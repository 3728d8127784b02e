// The obfuscator's call forwarders: each class stands for one framework call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Xsl;

namespace App.Controls
{
    internal static class Anchor
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Aspen
    {
        public static int Invoke(ComboBox.ObjectCollection a0, object a1) => a0.Add(a1);
    }
    internal static class AutoScaleModeSetter
    {
        public static void Run(ContainerControl a0, AutoScaleMode a1) => a0.AutoScaleMode = a1;
    }
    internal static class Beacon
    {
        public static Point Apply(Control a0) => a0.Location;
        public static Point c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Location;
    }
    internal static class Biscuit
    {
        public static void Apply(Control a0, EventHandler a1) => a0.Validated += a1;
        public static void Invoke(Control a0, EventHandler a1) => a0.Validated += a1;
    }
    internal static class Bobbin
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class BrowserNavigator
    {
        public static void Invoke(WebBrowser a0, string a1) => a0.Navigate(a1);
    }
    internal static class BrowserPrinter
    {
        public static void Invoke(WebBrowser a0) => a0.Print();
    }
    internal static class Cactus
    {
        public static void Apply(Control.ControlCollection a0, Control a1) => a0.Add(a1);
        public static void Call(Control.ControlCollection a0, Control a1) => a0.Add(a1);
        public static void Invoke(Control.ControlCollection a0, Control a1) => a0.Add(a1);
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control.ControlCollection a0, Control a1) => a0.Add(a1);
    }
    internal static class Cascade
    {
        public static string Apply(Control a0) => a0.Text;
        public static string Invoke(Control a0) => a0.Text;
        public static string c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Text;
    }
    internal static class Cobalt
    {
        public static bool cc597f04714932fd2a1eaca27aad7fc0f(string a0, ref int a1) => int.TryParse(a0, out a1);
    }
    internal static class ColumnStyleAdder
    {
        public static int Invoke(TableLayoutColumnStyleCollection a0, ColumnStyle a1) => a0.Add(a1);
    }
    internal static class ColumnStylesGetter
    {
        public static TableLayoutColumnStyleCollection Invoke(TableLayoutPanel a0) => a0.ColumnStyles;
    }
    internal static class ContainerDisposer
    {
        public static void Invoke(IContainer a0) => a0.Dispose();
    }
    internal static class ControlFlagSetter
    {
        public static void Invoke(Control a0, bool a1) => a0.TabStop = a1;
    }
    internal static class DualHolder071
    {
        public static void Apply(UserControl a0, AutoSizeMode a1) => a0.AutoSizeMode = a1;
        public static void Invoke(UserControl a0, AutoSizeMode a1) => a0.AutoSizeMode = a1;
    }
    internal static class DualHolder102
    {
        public static Font Call(Control a0) => a0.Font;
        public static Font Invoke(Control a0) => a0.Font;
        public static Font c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Font;
    }
    internal static class Eclipse
    {
        public static IntPtr Invoke(ref Message a0) => a0.HWnd;
    }
    internal static class Ember
    {
        public static ChartArea Execute() => new ChartArea();
        public static ChartArea Invoke() => new ChartArea();
    }
    internal static class Emblem
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class Estuary
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class ExceptionFactory
    {
        public static Exception Run(string a0) => new ArgumentException(a0);
    }
    internal static class Fern
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Fjord
    {
        public static Chart Execute() => new Chart();
        public static Chart Invoke() => new Chart();
    }
    internal static class FontFactory
    {
        public static Font Run(string a0, float a1, FontStyle a2, GraphicsUnit a3, byte a4) => new Font(a0, a1, a2, a3, a4);
    }
    internal static class FontSetter
    {
        public static void Invoke(Control a0, Font a1) => a0.Font = a1;
    }
    internal static class Gondola
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class GridColor
    {
        public static Color Get() => SystemColors.ControlDark;
    }
    internal static class Hammock
    {
        public static string Call(ref double a0) => a0.ToString();
        public static string Invoke(ref double a0) => a0.ToString();
        public static string cc597f04714932fd2a1eaca27aad7fc0f(ref double a0) => a0.ToString();
    }
    internal static class Harbor
    {
        public static void Apply(Control a0, string a1) => a0.Name = a1;
        public static void Call(Control a0, string a1) => a0.Name = a1;
        public static void Execute(Control a0, string a1) => a0.Name = a1;
        public static void Invoke(Control a0, string a1) => a0.Name = a1;
        public static void InvokeDirect(Control a0, string a1) => a0.Name = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, string a1) => a0.Name = a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0, string a1) => a0.Name = a1;
    }
    internal static class Hearth
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Hinge
    {
        public static Color Apply(Bitmap a0, int a1, int a2) => a0.GetPixel(a1, a2);
        public static Color c20a4ea397dbca3700b6aaa0e46d7d341(Bitmap a0, int a1, int a2) => a0.GetPixel(a1, a2);
    }
    internal static class Holder001
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder002
    {
        public static void Invoke(Axis a0, double a1) => a0.Minimum = a1;
    }
    internal static class Holder0022
    {
        public static void Invoke(Axis a0, int a1) => a0.LineWidth = a1;
    }
    internal static class Holder004
    {
        public static Control Invoke(IntPtr a0) => Control.FromHandle(a0);
    }
    internal static class Holder0042
    {
        public static double Call(double a0, double a1) => Math.Max(a0, a1);
        public static double Max(double a0, double a1) => Math.Max(a0, a1);
    }
    internal static class Holder006
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0062
    {
        public static bool Invoke(string a0, string a1) => string.Equals(a0, a1);
    }
    internal static class Holder007
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0082
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder009
    {
        public static double cc597f04714932fd2a1eaca27aad7fc0f(double a0) => Math.Abs(a0);
    }
    internal static class Holder0122
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder013
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, bool a1) => a0.Enabled = a1;
    }
    internal static class Holder0132
    {
        public static TableLayoutControlCollection Apply(TableLayoutPanel a0) => a0.Controls;
        public static TableLayoutControlCollection Invoke(TableLayoutPanel a0) => a0.Controls;
        public static TableLayoutControlCollection c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutPanel a0) => a0.Controls;
    }
    internal static class Holder015
    {
        public static int Invoke(ref Size a0) => a0.Width;
    }
    internal static class Holder0152
    {
        public static void Apply(TextBox a0, HorizontalAlignment a1) => a0.TextAlign = a1;
        public static void Invoke(TextBox a0, HorizontalAlignment a1) => a0.TextAlign = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBox a0, HorizontalAlignment a1) => a0.TextAlign = a1;
    }
    internal static class Holder016
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, object a1) => a0.Tag = a1;
    }
    internal static class Holder0162
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class Holder018
    {
        public static void Apply(Panel a0, BorderStyle a1) => a0.BorderStyle = a1;
        public static void Invoke(Panel a0, BorderStyle a1) => a0.BorderStyle = a1;
    }
    internal static class Holder019
    {
        public static void Invoke(Control a0) => a0.Hide();
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0) => a0.Hide();
    }
    internal static class Holder0192
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Point a1) => a0.Location = a1;
    }
    internal static class Holder020
    {
        public static Delegate Call(Delegate a0, Delegate a1) => Delegate.Remove(a0, a1);
        public static Delegate Invoke(Delegate a0, Delegate a1) => Delegate.Remove(a0, a1);
        public static Delegate cc597f04714932fd2a1eaca27aad7fc0f(Delegate a0, Delegate a1) => Delegate.Remove(a0, a1);
    }
    internal static class Holder0202
    {
        public static int Invoke(DataPointCollection a0, double a1, double a2) => a0.AddXY(a1, a2);
    }
    internal static class Holder022
    {
        public static TickMark Invoke(Axis a0) => a0.MajorTickMark;
    }
    internal static class Holder023
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder0232
    {
        public static void Apply(Control a0) => a0.PerformLayout();
        public static void Invoke(Control a0) => a0.PerformLayout();
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.PerformLayout();
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0) => a0.PerformLayout();
    }
    internal static class Holder0252
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0282
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class Holder029
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder031
    {
        public static void Invoke(Control a0, KeyPressEventHandler a1) => a0.KeyPress += a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, KeyPressEventHandler a1) => a0.KeyPress += a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0, KeyPressEventHandler a1) => a0.KeyPress += a1;
    }
    internal static class Holder0322
    {
        public static void Apply(Bitmap a0, Color a1) => a0.MakeTransparent(a1);
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Bitmap a0, Color a1) => a0.MakeTransparent(a1);
    }
    internal static class Holder034
    {
        public static IntPtr c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Handle;
    }
    internal static class Holder0342
    {
        public static CancelEventArgs Call() => new CancelEventArgs();
    }
    internal static class Holder0352
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder036
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0362
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, FormBorderStyle a1) => a0.FormBorderStyle = a1;
    }
    internal static class Holder037
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0372
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0432
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder044
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0442
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder045
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0452
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0462
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0472
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0482
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder049
    {
        public static char[] c20a4ea397dbca3700b6aaa0e46d7d341(string a0) => a0.ToCharArray();
    }
    internal static class Holder0492
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0502
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder052
    {
        public static double Invoke(Axis a0) => a0.Maximum;
    }
    internal static class Holder053
    {
        public static KeyPressEventArgs cc597f04714932fd2a1eaca27aad7fc0f(char a0) => new KeyPressEventArgs(a0);
    }
    internal static class Holder0562
    {
        public static void Apply(TextBoxBase a0, BorderStyle a1) => a0.BorderStyle = a1;
        public static void Invoke(TextBoxBase a0, BorderStyle a1) => a0.BorderStyle = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBoxBase a0, BorderStyle a1) => a0.BorderStyle = a1;
    }
    internal static class Holder0572
    {
        public static void Apply(Control a0, bool a1) => a0.AutoSize = a1;
        public static void Invoke(Control a0, bool a1) => a0.AutoSize = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, bool a1) => a0.AutoSize = a1;
    }
    internal static class Holder059
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0592
    {
        public static void Invoke(ref Point a0, int a1) => a0.X = a1;
    }
    internal static class Holder0602
    {
        public static void Invoke(CancelEventArgs a0, bool a1) => a0.Cancel = a1;
    }
    internal static class Holder0612
    {
        public static void Apply(Control a0, Padding a1) => a0.Margin = a1;
        public static void Call(Control a0, Padding a1) => a0.Margin = a1;
        public static void Execute(Control a0, Padding a1) => a0.Margin = a1;
        public static void Invoke(Control a0, Padding a1) => a0.Margin = a1;
        public static void InvokeDirect(Control a0, Padding a1) => a0.Margin = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Padding a1) => a0.Margin = a1;
    }
    internal static class Holder063
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder064
    {
        public static void Apply(Control a0, int a1) => a0.TabIndex = a1;
        public static void Call(Control a0, int a1) => a0.TabIndex = a1;
        public static void Invoke(Control a0, int a1) => a0.TabIndex = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, int a1) => a0.TabIndex = a1;
    }
    internal static class Holder065
    {
        public static SeriesCollection Apply(Chart a0) => a0.Series;
        public static SeriesCollection Invoke(Chart a0) => a0.Series;
    }
    internal static class Holder066
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0662
    {
        public static Series Execute() => new Series();
        public static Series Invoke() => new Series();
    }
    internal static class Holder068
    {
        public static void Apply(Series a0, string a1) => a0.ChartArea = a1;
        public static void Invoke(Series a0, string a1) => a0.ChartArea = a1;
    }
    internal static class Holder0682
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class Holder069
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0692
    {
        public static bool c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Focused;
    }
    internal static class Holder070
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder071
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder072
    {
        public static string cc597f04714932fd2a1eaca27aad7fc0f(string a0, string a1) => string.Concat(a0, a1);
    }
    internal static class Holder0752
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0) => Application.Run(a0);
    }
    internal static class Holder0762
    {
        public static ChartAreaCollection Apply(Chart a0) => a0.ChartAreas;
        public static ChartAreaCollection Invoke(Chart a0) => a0.ChartAreas;
    }
    internal static class Holder077
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder078
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0782
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder082
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder0822
    {
        public static int cc597f04714932fd2a1eaca27aad7fc0f(int a0, int a1) => Math.Max(a0, a1);
    }
    internal static class Holder0832
    {
        public static ChartArea Invoke(ChartAreaCollection a0, int a1) => a0[a1];
    }
    internal static class Holder0842
    {
        public static double Call(double a0, int a1) => Math.Round(a0, a1);
        public static double Invoke(double a0, int a1) => Math.Round(a0, a1);
    }
    internal static class Holder085
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder086
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder0882
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder090
    {
        public static void Invoke(Control a0, EventHandler a1) => a0.Click += a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, EventHandler a1) => a0.Click += a1;
    }
    internal static class Holder0902
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder0922
    {
        public static void Apply(TableLayoutPanel a0, TableLayoutPanelGrowStyle a1) => a0.GrowStyle = a1;
        public static void Invoke(TableLayoutPanel a0, TableLayoutPanelGrowStyle a1) => a0.GrowStyle = a1;
    }
    internal static class Holder093
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder0952
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder097
    {
        public static void Apply(ChartAreaCollection a0, ChartArea a1) => a0.Add(a1);
        public static void Invoke(ChartAreaCollection a0, ChartArea a1) => a0.Add(a1);
    }
    internal static class Holder099
    {
        public static ChartArea3DStyle Invoke(ChartArea a0) => a0.Area3DStyle;
    }
    internal static class Holder0992
    {
        public static void Invoke(Series a0, Color a1) => a0.Color = a1;
    }
    internal static class Holder100
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder101
    {
        public static void Apply(DataPointCustomProperties a0, Font a1) => a0.Font = a1;
        public static void Invoke(DataPointCustomProperties a0, Font a1) => a0.Font = a1;
    }
    internal static class Holder102
    {
        public static string cc597f04714932fd2a1eaca27aad7fc0f(ref char a0) => a0.ToString();
    }
    internal static class Holder1022
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder103
    {
        public static void Apply(Control a0) => a0.Update();
    }
    internal static class Holder104
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder108
    {
        public static ComponentResourceManager Invoke(Type a0) => new ComponentResourceManager(a0);
        public static ComponentResourceManager cc597f04714932fd2a1eaca27aad7fc0f(Type a0) => new ComponentResourceManager(a0);
    }
    internal static class Holder109
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, bool a1) => a0.MaximizeBox = a1;
    }
    internal static class Holder1092
    {
        public static void Apply(Control a0, MouseEventHandler a1) => a0.MouseClick += a1;
        public static void Invoke(Control a0, MouseEventHandler a1) => a0.MouseClick += a1;
        public static void InvokeOn(Control a0, MouseEventHandler a1) => a0.MouseClick += a1;
    }
    internal static class Holder110
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1102
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, DialogResult a1) => a0.DialogResult = a1;
    }
    internal static class Holder111
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder112
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class Holder1122
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder114
    {
        public static Delegate Call(Delegate a0, Delegate a1) => Delegate.Combine(a0, a1);
        public static Delegate Invoke(Delegate a0, Delegate a1) => Delegate.Combine(a0, a1);
        public static Delegate cc597f04714932fd2a1eaca27aad7fc0f(Delegate a0, Delegate a1) => Delegate.Combine(a0, a1);
    }
    internal static class Holder116
    {
        public static void Apply(Panel a0, AutoSizeMode a1) => a0.AutoSizeMode = a1;
        public static void Call(Panel a0, AutoSizeMode a1) => a0.AutoSizeMode = a1;
        public static void Invoke(Panel a0, AutoSizeMode a1) => a0.AutoSizeMode = a1;
    }
    internal static class Holder1162
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, MouseEventHandler a1) => a0.MouseUp += a1;
    }
    internal static class Holder118
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1182
    {
        public static void Invoke(Series a0, ChartValueType a1) => a0.XValueType = a1;
    }
    internal static class Holder1192
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1202
    {
        public static void Execute(ContainerControl a0, SizeF a1) => a0.AutoScaleDimensions = a1;
        public static void Invoke(ContainerControl a0, SizeF a1) => a0.AutoScaleDimensions = a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(ContainerControl a0, SizeF a1) => a0.AutoScaleDimensions = a1;
    }
    internal static class Holder1212
    {
        public static string Invoke(string a0, string a1) => Path.Combine(a0, a1);
    }
    internal static class Holder122
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1222
    {
        public static void Invoke(Control a0, AnchorStyles a1) => a0.Anchor = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, AnchorStyles a1) => a0.Anchor = a1;
    }
    internal static class Holder123
    {
        public static LabelStyle Invoke(Axis a0) => a0.LabelStyle;
    }
    internal static class Holder125
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder126
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Form a0, bool a1) => a0.TopMost = a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, bool a1) => a0.TopMost = a1;
    }
    internal static class Holder127
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder1272
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder128
    {
        public static int Invoke(ref Point a0) => a0.Y;
        public static int cc597f04714932fd2a1eaca27aad7fc0f(ref Point a0) => a0.Y;
    }
    internal static class Holder129
    {
        public static Image Get() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class Holder130
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder132
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder1322
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Holder133
    {
        public static void Invoke(TextBoxBase a0, int a1) => a0.MaxLength = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBoxBase a0, int a1) => a0.MaxLength = a1;
    }
    internal static class Holder1332
    {
        public static DataPointCollection Invoke(Series a0) => a0.Points;
    }
    internal static class Holder134
    {
        public static void Invoke(TextBoxBase a0) => a0.SelectAll();
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBoxBase a0) => a0.SelectAll();
    }
    internal static class Holder135
    {
        public static Image InvokeDirect() => Properties.Resources.Placeholder;
    }
    internal static class Holder137
    {
        public static void Invoke(Grid a0, bool a1) => a0.Enabled = a1;
    }
    internal static class Holder138
    {
        public static void Apply(EventHandler a0, object a1, EventArgs a2) => a0.Invoke(a1, a2);
        public static void Invoke(EventHandler a0, object a1, EventArgs a2) => a0.Invoke(a1, a2);
    }
    internal static class Holder140
    {
        public static int Invoke(ref Size a0) => a0.Height;
    }
    internal static class Holder141
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Holder1422
    {
        public static TableLayoutRowStyleCollection Apply(TableLayoutPanel a0) => a0.RowStyles;
        public static TableLayoutRowStyleCollection Invoke(TableLayoutPanel a0) => a0.RowStyles;
        public static TableLayoutRowStyleCollection c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutPanel a0) => a0.RowStyles;
    }
    internal static class Holder144
    {
        public static void Invoke(Grid a0, int a1) => a0.LineWidth = a1;
    }
    internal static class Hollow
    {
        public static void Apply(Control a0, KeyEventHandler a1) => a0.KeyDown += a1;
        public static void Invoke(Control a0, KeyEventHandler a1) => a0.KeyDown += a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, KeyEventHandler a1) => a0.KeyDown += a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0, KeyEventHandler a1) => a0.KeyDown += a1;
    }
    internal static class Iceberg
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Igloo
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InputColor
    {
        public static Color Get() => SystemColors.Window;
    }
    internal static class InstanceHolder0012
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder002
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder006
    {
        public static void Apply(Label a0, ContentAlignment a1) => a0.TextAlign = a1;
        public static void Invoke(Label a0, ContentAlignment a1) => a0.TextAlign = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Label a0, ContentAlignment a1) => a0.TextAlign = a1;
    }
    internal static class InstanceHolder0062
    {
        public static bool Invoke(Control a0) => a0.Visible;
    }
    internal static class InstanceHolder008
    {
        public static void Invoke(DataPointCollection a0) => a0.Clear();
    }
    internal static class InstanceHolder009
    {
        public static void Apply(Control a0, string a1) => a0.Text = a1;
        public static void Invoke(Control a0, string a1) => a0.Text = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, string a1) => a0.Text = a1;
    }
    internal static class InstanceHolder01
    {
        public static Control.ControlCollection Run(Control a0) => a0.Controls;
    }
    internal static class InstanceHolder010
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder011
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0132
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0142
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder015
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder016
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder0182
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder019
    {
        public static Grid Invoke(Axis a0) => a0.MinorTickMark;
    }
    internal static class InstanceHolder02
    {
        public static void Invoke(Control a0, string a1) => a0.Name = a1;
        public static void Run(Control a0, string a1) => a0.Name = a1;
    }
    internal static class InstanceHolder021
    {
        public static object Apply(ResourceManager a0, string a1) => a0.GetObject(a1);
        public static object c20a4ea397dbca3700b6aaa0e46d7d341(ResourceManager a0, string a1) => a0.GetObject(a1);
    }
    internal static class InstanceHolder0212
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder022
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder024
    {
        public static void Invoke(LabelStyle a0, Font a1) => a0.Font = a1;
    }
    internal static class InstanceHolder025
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder026
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBoxBase a0, int a1) => a0.SelectionStart = a1;
    }
    internal static class InstanceHolder028
    {
        public static void Invoke(ComboBox a0, EventHandler a1) => a0.SelectedIndexChanged += a1;
    }
    internal static class InstanceHolder030
    {
        public static int Invoke(ref Point a0) => a0.X;
        public static int cc597f04714932fd2a1eaca27aad7fc0f(ref Point a0) => a0.X;
    }
    internal static class InstanceHolder031
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder033
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder034
    {
        public static Color Invoke() => Color.White;
    }
    internal static class InstanceHolder0352
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder039
    {
        public static object GetObject(ResourceManager a0, string a1, CultureInfo a2) => a0.GetObject(a1, a2);
    }
    internal static class InstanceHolder040
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Padding a1) => a0.Padding = a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0, Padding a1) => a0.Padding = a1;
    }
    internal static class InstanceHolder041
    {
        public static void Invoke(TextBox a0, char a1) => a0.PasswordChar = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBox a0, char a1) => a0.PasswordChar = a1;
    }
    internal static class InstanceHolder042
    {
        public static void Apply(Control a0, Point a1) => a0.Location = a1;
        public static void Call(Control a0, Point a1) => a0.Location = a1;
        public static void Invoke(Control a0, Point a1) => a0.Location = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Point a1) => a0.Location = a1;
    }
    internal static class InstanceHolder047
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder048
    {
        public static void Call(Control a0, bool a1) => a0.Visible = a1;
        public static void Invoke(Control a0, bool a1) => a0.Visible = a1;
        public static void InvokeDirect(Control a0, bool a1) => a0.Visible = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, bool a1) => a0.Visible = a1;
    }
    internal static class InstanceHolder049
    {
        public static string Apply(Control a0) => a0.Name;
    }
    internal static class InstanceHolder050
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBoxBase a0, int a1) => a0.SelectionLength = a1;
    }
    internal static class InstanceHolder0502
    {
        public static RowStyle Execute(SizeType a0, float a1) => new RowStyle(a0, a1);
        public static RowStyle Invoke(SizeType a0, float a1) => new RowStyle(a0, a1);
        public static RowStyle InvokeDirect(SizeType a0, float a1) => new RowStyle(a0, a1);
        public static RowStyle cc597f04714932fd2a1eaca27aad7fc0f(SizeType a0, float a1) => new RowStyle(a0, a1);
    }
    internal static class InstanceHolder051
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder052
    {
        public static Size Apply(Control a0) => a0.Size;
    }
    internal static class InstanceHolder053
    {
        public static void Execute(ContainerControl a0, AutoScaleMode a1) => a0.AutoScaleMode = a1;
        public static void Invoke(ContainerControl a0, AutoScaleMode a1) => a0.AutoScaleMode = a1;
        public static void InvokeDirect(ContainerControl a0, AutoScaleMode a1) => a0.AutoScaleMode = a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(ContainerControl a0, AutoScaleMode a1) => a0.AutoScaleMode = a1;
    }
    internal static class InstanceHolder054
    {
        public static double Abs(double a0) => Math.Abs(a0);
    }
    internal static class InstanceHolder0562
    {
        public static double Round(double a0) => Math.Round(a0);
    }
    internal static class InstanceHolder058
    {
        public static Grid Invoke(Axis a0) => a0.MajorGrid;
    }
    internal static class InstanceHolder060
    {
        public static void Apply(Control a0, CancelEventHandler a1) => a0.Validating += a1;
    }
    internal static class InstanceHolder063
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder064
    {
        public static string[] Apply(string a0, char[] a1, StringSplitOptions a2) => a0.Split(a1, a2);
        public static string[] Invoke(string a0, char[] a1, StringSplitOptions a2) => a0.Split(a1, a2);
    }
    internal static class InstanceHolder067
    {
        public static void Apply(TableLayoutPanel a0, Control a1, int a2) => a0.SetColumnSpan(a1, a2);
        public static void Invoke(TableLayoutPanel a0, Control a1, int a2) => a0.SetColumnSpan(a1, a2);
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutPanel a0, Control a1, int a2) => a0.SetColumnSpan(a1, a2);
    }
    internal static class InstanceHolder069
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(ref SizeF a0, float a1) => a0.Width = a1;
    }
    internal static class InstanceHolder070
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder071
    {
        public static RowStyle cc597f04714932fd2a1eaca27aad7fc0f() => new RowStyle();
    }
    internal static class InstanceHolder072
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder073
    {
        public static void Invoke(ComboBox.ObjectCollection a0) => a0.Clear();
    }
    internal static class InstanceHolder075
    {
        public static Series Invoke(SeriesCollection a0, string a1) => a0[a1];
    }
    internal static class InstanceHolder077
    {
        public static double Invoke(Axis a0) => a0.Minimum;
    }
    internal static class InstanceHolder078
    {
        public static Color Invoke(Control a0) => a0.ForeColor;
    }
    internal static class InstanceHolder080
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Thread a0, bool a1) => a0.IsBackground = a1;
    }
    internal static class InstanceHolder0802
    {
        public static void Apply(Series a0, SeriesChartType a1) => a0.ChartType = a1;
        public static void Invoke(Series a0, SeriesChartType a1) => a0.ChartType = a1;
    }
    internal static class InstanceHolder085
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder086
    {
        public static void Apply(Control a0, Size a1) => a0.Size = a1;
        public static void Invoke(Control a0, Size a1) => a0.Size = a1;
    }
    internal static class InstanceHolder0892
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder091
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder092
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder093
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, Size a1) => a0.ClientSize = a1;
    }
    internal static class InstanceHolder094
    {
        public static NumberFormatInfo c20a4ea397dbca3700b6aaa0e46d7d341(CultureInfo a0) => a0.NumberFormat;
    }
    internal static class InstanceHolder095
    {
        public static Color Invoke(Control a0) => a0.BackColor;
        public static Color c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.BackColor;
    }
    internal static class InstanceHolder097
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder098
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder101
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder102
    {
        public static void Invoke(Control a0, EventHandler a1) => a0.TextChanged += a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, EventHandler a1) => a0.TextChanged += a1;
    }
    internal static class InstanceHolder103
    {
        public static void Apply(DataPointCustomProperties a0, GradientStyle a1) => a0.BackGradientStyle = a1;
        public static void Invoke(DataPointCustomProperties a0, GradientStyle a1) => a0.BackGradientStyle = a1;
        public static ColumnStyle Run(SizeType a0, float a1) => new ColumnStyle(a0, a1);
    }
    internal static class InstanceHolder1032
    {
        public static char Invoke(KeyPressEventArgs a0) => a0.KeyChar;
        public static char c20a4ea397dbca3700b6aaa0e46d7d341(KeyPressEventArgs a0) => a0.KeyChar;
    }
    internal static class InstanceHolder104
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder107
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder108
    {
        public static object c20a4ea397dbca3700b6aaa0e46d7d341(Delegate a0) => a0.DynamicInvoke();
    }
    internal static class InstanceHolder1082
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder112
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder114
    {
        public static void Apply(IContainer a0) => a0.Dispose();
        public static void Call(IContainer a0) => a0.Dispose();
        public static void Invoke(IContainer a0) => a0.Dispose();
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(IContainer a0) => a0.Dispose();
    }
    internal static class InstanceHolder115
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder116
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder118
    {
        public static void Invoke(ComboBox a0, FlatStyle a1) => a0.FlatStyle = a1;
    }
    internal static class InstanceHolder124
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(ref SizeF a0, float a1) => a0.Height = a1;
    }
    internal static class InstanceHolder126
    {
        public static Color Execute() => Color.WhiteSmoke;
        public static Color Invoke() => Color.WhiteSmoke;
        public static Color InvokeDirect() => Color.WhiteSmoke;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.WhiteSmoke;
    }
    internal static class InstanceHolder129
    {
        public static Image Apply(Control a0) => a0.BackgroundImage;
        public static Image Call(Control a0) => a0.BackgroundImage;
        public static Image c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.BackgroundImage;
    }
    internal static class InstanceHolder130
    {
        public static void Invoke(ComboBox a0, int a1) => a0.SelectedIndex = a1;
    }
    internal static class InstanceHolder131
    {
        public static Color Execute() => Color.White;
        public static Color Get() => Color.White;
        public static Color Invoke() => Color.White;
        public static Color InvokeDirect() => Color.White;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.White;
    }
    internal static class InstanceHolder132
    {
        public static TableLayoutColumnStyleCollection Apply(TableLayoutPanel a0) => a0.ColumnStyles;
        public static TableLayoutColumnStyleCollection Invoke(TableLayoutPanel a0) => a0.ColumnStyles;
        public static TableLayoutColumnStyleCollection c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutPanel a0) => a0.ColumnStyles;
    }
    internal static class InstanceHolder133
    {
        public static Font Call(FontFamily a0, float a1) => new Font(a0, a1);
        public static Font Invoke(FontFamily a0, float a1) => new Font(a0, a1);
        public static TextBox Run() => new TextBox();
    }
    internal static class InstanceHolder134
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder136
    {
        public static void Apply(Control a0, Image a1) => a0.BackgroundImage = a1;
        public static void Call(Control a0, Image a1) => a0.BackgroundImage = a1;
        public static void Invoke(Control a0, Image a1) => a0.BackgroundImage = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Image a1) => a0.BackgroundImage = a1;
    }
    internal static class InstanceHolder137
    {
        public static void Invoke(Series a0, ChartValueType a1) => a0.YValueType = a1;
    }
    internal static class InstanceHolder140
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder144
    {
        public static CultureInfo c20a4ea397dbca3700b6aaa0e46d7d341(Thread a0) => a0.CurrentCulture;
    }
    internal static class InstanceHolder145
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class InstanceHolder32
    {
        public static Color Value() => SystemColors.ControlText;
    }
    internal static class InstanceHolder46
    {
        public static XslCompiledTransform Run(bool a0) => new XslCompiledTransform(a0);
    }
    internal static class InstanceHolder74
    {
        public static Exception Run(string a0) => new InvalidOperationException(a0);
    }
    internal static class InstanceHolder87
    {
        public static void Run(ContainerControl a0, SizeF a1) => a0.AutoScaleDimensions = a1;
    }
    internal static class InstanceHolder98
    {
        public static WebBrowser Run() => new WebBrowser();
    }
    internal static class Jasper
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Jetty
    {
        public static ColumnStyle Execute(SizeType a0, float a1) => new ColumnStyle(a0, a1);
        public static ColumnStyle Invoke(SizeType a0, float a1) => new ColumnStyle(a0, a1);
        public static ColumnStyle InvokeDirect(SizeType a0, float a1) => new ColumnStyle(a0, a1);
        public static ColumnStyle cc597f04714932fd2a1eaca27aad7fc0f(SizeType a0, float a1) => new ColumnStyle(a0, a1);
    }
    internal static class Jubilee
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Thread a0) => a0.Start();
    }
    internal static class Kettle
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class KeyColor
    {
        public static Color Get() => SystemColors.Control;
    }
    internal static class Keystone
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Kiln
    {
        public static void Invoke(ref Point a0, int a1) => a0.Y = a1;
    }
    internal static class Lagoon
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, bool a1) => a0.MinimizeBox = a1;
    }
    internal static class LayoutPerformer
    {
        public static void Invoke(Control a0) => a0.PerformLayout();
    }
    internal static class LayoutResumer
    {
        public static void Invoke(Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void Run(Control a0, bool a1) => a0.ResumeLayout(a1);
    }
    internal static class LayoutSuspender
    {
        public static void Invoke(Control a0) => a0.SuspendLayout();
        public static void Run(Control a0) => a0.SuspendLayout();
    }
    internal static class Lichen
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class Lizard
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class LocationSetter
    {
        public static void Invoke(Control a0, Point a1) => a0.Location = a1;
    }
    internal static class Magnet
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Magpie
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Marrow
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Nectar
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Nutmeg
    {
        public static void Invoke(ComboBox a0, bool a1) => a0.FormattingEnabled = a1;
    }
    internal static class Obelisk
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Opal
    {
        public static Color InvokeDirect() => SystemColors.Window;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => SystemColors.Window;
    }
    internal static class Oracle
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Orchard
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Pebble
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Pinnacle
    {
        public static void Apply(ISupportInitialize a0) => a0.BeginInit();
        public static void Invoke(ISupportInitialize a0) => a0.BeginInit();
    }
    internal static class ProtectedHolder04
    {
        public static void Invoke(Control.ControlCollection a0, Control a1) => a0.Add(a1);
    }
    internal static class ProtectedHolder06
    {
        public static void Invoke(Control a0, DockStyle a1) => a0.Dock = a1;
    }
    internal static class ProtectedHolder09
    {
        public static void Invoke(TableLayoutControlCollection a0, Control a1, int a2, int a3) => a0.Add(a1, a2, a3);
    }
    internal static class ProtectedHolder101
    {
        public static void Invoke(TableLayoutPanel a0, int a1) => a0.RowCount = a1;
    }
    internal static class ProtectedHolder102
    {
        public static void Invoke(TableLayoutPanel a0, int a1) => a0.ColumnCount = a1;
    }
    internal static class ProtectedHolder118
    {
        public static TableLayoutControlCollection Invoke(TableLayoutPanel a0) => a0.Controls;
    }
    internal static class ProtectedHolder127
    {
        public static void Invoke(WebBrowser a0, bool a1) => a0.WebBrowserShortcutsEnabled = a1;
    }
    internal static class ProtectedHolder22
    {
        public static void Invoke(XslCompiledTransform a0, string a1) => a0.Load(a1);
    }
    internal static class ProtectedHolder38
    {
        public static void Invoke(Control a0, string a1) => a0.Text = a1;
        public static void c479522c326e4b16860d80167aa661e90(Control a0, string a1) => a0.Text = a1;
    }
    internal static class ProtectedHolder54
    {
        public static void Invoke(Control a0, Size a1) => a0.MinimumSize = a1;
    }
    internal static class ProtectedHolder91
    {
        public static void Invoke(Control a0, AnchorStyles a1) => a0.Anchor = a1;
    }
    internal static class Pulley
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Quartz
    {
        public static void Invoke(Component a0) => a0.Dispose();
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Component a0) => a0.Dispose();
    }
    internal static class Quill
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Quilt
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, EventHandler a1) => a0.Load += a1;
    }
    internal static class Raft
    {
        public static void Apply(ChartNamedElement a0, string a1) => a0.Name = a1;
        public static void Invoke(ChartNamedElement a0, string a1) => a0.Name = a1;
    }
    internal static class Rampart
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Ripple
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class RowStyleAdder
    {
        public static int Invoke(TableLayoutRowStyleCollection a0, RowStyle a1) => a0.Add(a1);
    }
    internal static class RowStyleFactory
    {
        public static RowStyle Run() => new RowStyle();
    }
    internal static class RowStylesGetter
    {
        public static TableLayoutRowStyleCollection Invoke(TableLayoutPanel a0) => a0.RowStyles;
    }
    internal static class Rudder
    {
        public static bool Apply(Control.ControlCollection a0, Control a1) => a0.Contains(a1);
    }
    internal static class Sextant
    {
        public static string Invoke(Delegate a0, object a1) => (string)a0.DynamicInvoke(a1);
    }
    internal static class SharedHolder002
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder005
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder007
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder008
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder009
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder010
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder011
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder012
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder016
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder017
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder019
    {
        public static Button cc597f04714932fd2a1eaca27aad7fc0f() => new Button();
    }
    internal static class SharedHolder020
    {
        public static Color Execute() => Color.SteelBlue;
        public static Color Invoke() => Color.SteelBlue;
        public static Color InvokeDirect() => Color.SteelBlue;
    }
    internal static class SharedHolder022
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder029
    {
        public static Type Invoke(RuntimeTypeHandle a0) => Type.GetTypeFromHandle(a0);
        public static Type cc597f04714932fd2a1eaca27aad7fc0f(RuntimeTypeHandle a0) => Type.GetTypeFromHandle(a0);
    }
    internal static class SharedHolder031
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder033
    {
        public static EventArgs Call() => EventArgs.Empty;
        public static EventArgs Invoke() => EventArgs.Empty;
    }
    internal static class SharedHolder034
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder036
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder037
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder039
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder044
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder047
    {
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.Honeydew;
    }
    internal static class SharedHolder048
    {
        public static double Call(double a0, double a1) => Math.Min(a0, a1);
    }
    internal static class SharedHolder051
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder052
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder055
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder059
    {
        public static Color Get() => Color.Black;
        public static Color Invoke() => Color.Black;
        public static Color InvokeDirect() => Color.Black;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.Black;
    }
    internal static class SharedHolder062
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder063
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder064
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder067
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder072
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder074
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder075
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder077
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder079
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder082
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder084
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder086
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder087
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder088
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder090
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder091
    {
        public static Color Get() => SystemColors.Control;
        public static Color Invoke() => SystemColors.Control;
        public static Color InvokeDirect() => SystemColors.Control;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => SystemColors.Control;
    }
    internal static class SharedHolder092
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder098
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder100
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder104
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder105
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedHolder107
    {
        public static Thread cc597f04714932fd2a1eaca27aad7fc0f() => Thread.CurrentThread;
    }
    internal static class SharedInstanceHolder002
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder003
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder004
    {
        public static void Invoke(Control a0) => a0.Show();
    }
    internal static class SharedInstanceHolder005
    {
        public static string Invoke(string a0, string a1) => Path.ChangeExtension(a0, a1);
    }
    internal static class SharedInstanceHolder007
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder010
    {
        public static void Invoke(LabelStyle a0, bool a1) => a0.Enabled = a1;
    }
    internal static class SharedInstanceHolder011
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder012
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder018
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder020
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder021
    {
        public static double Log(double a0) => Math.Log10(a0);
    }
    internal static class SharedInstanceHolder022
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder026
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder027
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder032
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder040
    {
        public static void Apply(Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void Execute(Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void Invoke(Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void InvokeDirect(Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, bool a1) => a0.ResumeLayout(a1);
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0, bool a1) => a0.ResumeLayout(a1);
    }
    internal static class SharedInstanceHolder042
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder043
    {
        public static int Apply(MouseEventArgs a0) => a0.X;
    }
    internal static class SharedInstanceHolder044
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder045
    {
        public static void Apply(TextBoxBase a0, bool a1) => a0.ReadOnly = a1;
        public static void Invoke(TextBoxBase a0, bool a1) => a0.ReadOnly = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TextBoxBase a0, bool a1) => a0.ReadOnly = a1;
    }
    internal static class SharedInstanceHolder047
    {
        public static void Invoke(ComboBox a0, bool a1) => a0.DroppedDown = a1;
    }
    internal static class SharedInstanceHolder050
    {
        public static ComboBox.ObjectCollection Invoke(ComboBox a0) => a0.Items;
    }
    internal static class SharedInstanceHolder052
    {
        public static int Apply(TableLayoutRowStyleCollection a0, RowStyle a1) => a0.Add(a1);
        public static int Invoke(TableLayoutRowStyleCollection a0, RowStyle a1) => a0.Add(a1);
        public static int c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutRowStyleCollection a0, RowStyle a1) => a0.Add(a1);
    }
    internal static class SharedInstanceHolder053
    {
        public static void Apply(Control a0, Size a1) => a0.Size = a1;
        public static void Call(Control a0, Size a1) => a0.Size = a1;
        public static void Execute(Control a0, Size a1) => a0.Size = a1;
        public static void Invoke(Control a0, Size a1) => a0.Size = a1;
        public static void InvokeDirect(Control a0, Size a1) => a0.Size = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Size a1) => a0.Size = a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0, Size a1) => a0.Size = a1;
    }
    internal static class SharedInstanceHolder054
    {
        public static Control.ControlCollection Apply(Control a0) => a0.Controls;
        public static Control.ControlCollection Execute(Control a0) => a0.Controls;
        public static Control.ControlCollection Invoke(Control a0) => a0.Controls;
        public static Control.ControlCollection InvokeDirect(Control a0) => a0.Controls;
        public static Control.ControlCollection cc597f04714932fd2a1eaca27aad7fc0f(Control a0) => a0.Controls;
    }
    internal static class SharedInstanceHolder055
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder057
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder059
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder061
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder063
    {
        public static void Apply(TableLayoutPanel a0, int a1) => a0.RowCount = a1;
        public static void Invoke(TableLayoutPanel a0, int a1) => a0.RowCount = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutPanel a0, int a1) => a0.RowCount = a1;
    }
    internal static class SharedInstanceHolder064
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder066
    {
        public static Color Execute() => SystemColors.ControlText;
        public static Color Invoke() => SystemColors.ControlText;
        public static Color InvokeDirect() => SystemColors.ControlText;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => SystemColors.ControlText;
    }
    internal static class SharedInstanceHolder067
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder075
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder076
    {
        public static double Pow(double a0, double a1) => Math.Pow(a0, a1);
    }
    internal static class SharedInstanceHolder077
    {
        public static object Invoke(Delegate a0, object a1) => a0.DynamicInvoke(a1);
    }
    internal static class SharedInstanceHolder081
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder088
    {
        public static void Apply(Control a0, Color a1) => a0.ForeColor = a1;
        public static void Invoke(Control a0, Color a1) => a0.ForeColor = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Color a1) => a0.ForeColor = a1;
    }
    internal static class SharedInstanceHolder091
    {
        public static Control Apply(Control a0) => a0.Parent;
        public static Control Call(Control a0) => a0.Parent;
        public static Control Invoke(Control a0) => a0.Parent;
    }
    internal static class SharedInstanceHolder092
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder095
    {
        public static bool Invoke(string a0, ref double a1) => double.TryParse(a0, out a1);
        public static bool cc597f04714932fd2a1eaca27aad7fc0f(string a0, ref double a1) => double.TryParse(a0, out a1);
    }
    internal static class SharedInstanceHolder096
    {
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.LightCyan;
    }
    internal static class SharedInstanceHolder097
    {
        public static double Call(string a0) => double.Parse(a0);
        public static double Invoke(string a0) => double.Parse(a0);
        public static double InvokeDirect(string a0) => double.Parse(a0);
    }
    internal static class SharedInstanceHolder099
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder103
    {
        public static void Apply(TableLayoutPanel a0, Control a1, int a2) => a0.SetRowSpan(a1, a2);
        public static void Invoke(TableLayoutPanel a0, Control a1, int a2) => a0.SetRowSpan(a1, a2);
        public static void InvokeOn(TableLayoutPanel a0, Control a1, int a2) => a0.SetRowSpan(a1, a2);
    }
    internal static class SharedInstanceHolder105
    {
        public static Color Invoke() => Color.RoyalBlue;
    }
    internal static class SharedInstanceHolder107
    {
        public static void Invoke(ComboBox a0, ComboBoxStyle a1) => a0.DropDownStyle = a1;
    }
    internal static class SharedInstanceHolder111
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder113
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder114
    {
        public static string cc597f04714932fd2a1eaca27aad7fc0f(string a0, char a1) => string.Concat(a0, a1);
    }
    internal static class SharedInstanceHolder115
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder116
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder119
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder121
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder123
    {
        public static string c20a4ea397dbca3700b6aaa0e46d7d341(NumberFormatInfo a0) => a0.NumberDecimalSeparator;
    }
    internal static class SharedInstanceHolder124
    {
        public static Grid Invoke(Axis a0) => a0.MinorGrid;
    }
    internal static class SharedInstanceHolder125
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder129
    {
        public static void Invoke(DataPointCustomProperties a0, string a1, string a2) => a0[a1] = a2;
    }
    internal static class SharedInstanceHolder130
    {
        public static int c20a4ea397dbca3700b6aaa0e46d7d341(string a0, char a1, int a2) => a0.IndexOf(a1, a2);
    }
    internal static class SharedInstanceHolder131
    {
        public static void Apply(ISupportInitialize a0) => a0.EndInit();
        public static void Invoke(ISupportInitialize a0) => a0.EndInit();
    }
    internal static class SharedInstanceHolder133
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder134
    {
        public static ResourceManager GetResourceManager() => ImageResources2.ResourceManager;
    }
    internal static class SharedInstanceHolder138
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SharedInstanceHolder139
    {
        public static void Apply(Control a0, ImageLayout a1) => a0.BackgroundImageLayout = a1;
        public static void Call(Control a0, ImageLayout a1) => a0.BackgroundImageLayout = a1;
        public static void Invoke(Control a0, ImageLayout a1) => a0.BackgroundImageLayout = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, ImageLayout a1) => a0.BackgroundImageLayout = a1;
    }
    internal static class SharedInstanceHolder141
    {
        public static int Apply(MouseEventArgs a0) => a0.Y;
    }
    internal static class SingletonHolder004
    {
        public static Axis Invoke(ChartArea a0) => a0.AxisY;
    }
    internal static class SingletonHolder005
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder007
    {
        public static void Apply(Control a0, DockStyle a1) => a0.Dock = a1;
        public static void Call(Control a0, DockStyle a1) => a0.Dock = a1;
        public static void Invoke(Control a0, DockStyle a1) => a0.Dock = a1;
    }
    internal static class SingletonHolder009
    {
        public static void Apply(Control.ControlCollection a0, Control a1) => a0.Remove(a1);
    }
    internal static class SingletonHolder010
    {
        public static void Invoke(Axis a0, string a1) => a0.Title = a1;
    }
    internal static class SingletonHolder012
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder019
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder021
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder022
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder025
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder026
    {
        public static int cc597f04714932fd2a1eaca27aad7fc0f(int a0, int a1) => Math.Min(a0, a1);
    }
    internal static class SingletonHolder027
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder029
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder032
    {
        public static void Apply(Control a0) => a0.SuspendLayout();
        public static void Execute(Control a0) => a0.SuspendLayout();
        public static void Invoke(Control a0) => a0.SuspendLayout();
        public static void InvokeDirect(Control a0) => a0.SuspendLayout();
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.SuspendLayout();
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Control a0) => a0.SuspendLayout();
    }
    internal static class SingletonHolder035
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder036
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder041
    {
        public static Label Execute() => new Label();
        public static Label Invoke() => new Label();
        public static Label InvokeDirect() => new Label();
        public static Label cc597f04714932fd2a1eaca27aad7fc0f() => new Label();
    }
    internal static class SingletonHolder042
    {
        public static bool c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Enabled;
    }
    internal static class SingletonHolder043
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder044
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder046
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder047
    {
        public static Image Call() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder049
    {
        public static DialogResult Invoke(Form a0, IWin32Window a1) => a0.ShowDialog(a1);
        public static DialogResult c20a4ea397dbca3700b6aaa0e46d7d341(Form a0, IWin32Window a1) => a0.ShowDialog(a1);
    }
    internal static class SingletonHolder051
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder054
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder056
    {
        public static string c20a4ea397dbca3700b6aaa0e46d7d341(string a0, int a1) => a0.Substring(a1);
    }
    internal static class SingletonHolder057
    {
        public static Panel Execute() => new Panel();
        public static Panel Invoke() => new Panel();
    }
    internal static class SingletonHolder058
    {
        public static Axis Invoke(ChartArea a0) => a0.AxisX;
    }
    internal static class SingletonHolder059
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder060
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder062
    {
        public static int cc597f04714932fd2a1eaca27aad7fc0f(char a0) => Convert.ToInt32(a0);
    }
    internal static class SingletonHolder064
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder065
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder066
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder067
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder069
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder070
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder075
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder079
    {
        public static TextBox Invoke() => new TextBox();
        public static TextBox InvokeDirect() => new TextBox();
        public static TextBox cc597f04714932fd2a1eaca27aad7fc0f() => new TextBox();
    }
    internal static class SingletonHolder080
    {
        public static void Apply(TableLayoutPanel a0, int a1) => a0.ColumnCount = a1;
        public static void Invoke(TableLayoutPanel a0, int a1) => a0.ColumnCount = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutPanel a0, int a1) => a0.ColumnCount = a1;
    }
    internal static class SingletonHolder081
    {
        public static Color Execute() => Color.Gainsboro;
        public static Color Get() => Color.Gainsboro;
        public static Color Invoke() => Color.Gainsboro;
        public static Color InvokeDirect() => Color.Gainsboro;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.Gainsboro;
    }
    internal static class SingletonHolder082
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder083
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder086
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder087
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder088
    {
        public static void Apply(Control a0, Color a1) => a0.BackColor = a1;
        public static void Call(Control a0, Color a1) => a0.BackColor = a1;
        public static void Invoke(Control a0, Color a1) => a0.BackColor = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Color a1) => a0.BackColor = a1;
    }
    internal static class SingletonHolder089
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder090
    {
        public static Color Execute() => Color.DimGray;
        public static Color Invoke() => Color.DimGray;
        public static Color InvokeDirect() => Color.DimGray;
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.DimGray;
    }
    internal static class SingletonHolder091
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder097
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder098
    {
        public static void Invoke(KeyPressEventArgs a0, bool a1) => a0.Handled = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(KeyPressEventArgs a0, bool a1) => a0.Handled = a1;
    }
    internal static class SingletonHolder100
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder102
    {
        public static string cc597f04714932fd2a1eaca27aad7fc0f(ref int a0) => a0.ToString();
    }
    internal static class SingletonHolder104
    {
        public static void Invoke(TextBox a0, bool a1) => a0.UseSystemPasswordChar = a1;
    }
    internal static class SingletonHolder107
    {
        public static int Apply(TableLayoutColumnStyleCollection a0, ColumnStyle a1) => a0.Add(a1);
        public static int Invoke(TableLayoutColumnStyleCollection a0, ColumnStyle a1) => a0.Add(a1);
        public static int c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutColumnStyleCollection a0, ColumnStyle a1) => a0.Add(a1);
    }
    internal static class SingletonHolder108
    {
        public static EventArgs Invoke() => new EventArgs();
    }
    internal static class SingletonHolder109
    {
        public static string Call(string a0, string a1, string a2) => string.Concat(a0, a1, a2);
        public static string Invoke(string a0, string a1, string a2) => string.Concat(a0, a1, a2);
        public static string cc597f04714932fd2a1eaca27aad7fc0f(string a0, string a1, string a2) => string.Concat(a0, a1, a2);
    }
    internal static class SingletonHolder110
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder112
    {
        public static void Invoke(Control a0, EventHandler a1) => a0.Click += a1;
    }
    internal static class SingletonHolder114
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, bool a1) => a0.KeyPreview = a1;
    }
    internal static class SingletonHolder115
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder116
    {
        public static bool Apply(Control a0) => a0.Focus();
        public static bool Invoke(Control a0) => a0.Focus();
        public static bool InvokeOn(Control a0) => a0.Focus();
        public static bool c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Focus();
    }
    internal static class SingletonHolder118
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder119
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder120
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder126
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder127
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder130
    {
        public static void cc597f04714932fd2a1eaca27aad7fc0f(ContainerControl a0, SizeF a1) => a0.AutoScaleDimensions = a1;
    }
    internal static class SingletonHolder132
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder136
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder137
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder138
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SingletonHolder139
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class SizeSetter
    {
        public static void Invoke(Control a0, Size a1) => a0.Size = a1;
        public static void Run(Control a0, Size a1) => a0.Size = a1;
    }
    internal static class Sprocket
    {
        public static double Call(string a0) => double.Parse(a0);
        public static double InvokeDirect(string a0) => double.Parse(a0);
        public static double cc597f04714932fd2a1eaca27aad7fc0f(string a0) => double.Parse(a0);
    }
    internal static class StateHolder01
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder02
    {
        public static ComboBox InvokeDirect() => new ComboBox();
    }
    internal static class StateHolder03
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder100
    {
        public static string Call(ref double a0, string a1) => a0.ToString(a1);
        public static string Invoke(ref double a0, string a1) => a0.ToString(a1);
        public static string cc597f04714932fd2a1eaca27aad7fc0f(ref double a0, string a1) => a0.ToString(a1);
    }
    internal static class StateHolder101
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder105
    {
        public static void Apply(Control a0, Font a1) => a0.Font = a1;
        public static void Call(Control a0, Font a1) => a0.Font = a1;
        public static void Invoke(Control a0, Font a1) => a0.Font = a1;
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, Font a1) => a0.Font = a1;
    }
    internal static class StateHolder108
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder11
    {
        public static void Apply(Control a0, MouseEventHandler a1) => a0.MouseDoubleClick += a1;
        public static void Invoke(Control a0, MouseEventHandler a1) => a0.MouseDoubleClick += a1;
    }
    internal static class StateHolder111
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder113
    {
        public static void Invoke(LabelStyle a0, string a1) => a0.Format = a1;
    }
    internal static class StateHolder114
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder116
    {
        public static bool c20a4ea397dbca3700b6aaa0e46d7d341(string a0, string a1) => a0.StartsWith(a1);
    }
    internal static class StateHolder119
    {
        public static void Apply(TableLayoutControlCollection a0, Control a1, int a2, int a3) => a0.Add(a1, a2, a3);
        public static void Invoke(TableLayoutControlCollection a0, Control a1, int a2, int a3) => a0.Add(a1, a2, a3);
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(TableLayoutControlCollection a0, Control a1, int a2, int a3) => a0.Add(a1, a2, a3);
    }
    internal static class StateHolder120
    {
        public static Font Call(string a0, float a1, FontStyle a2) => new Font(a0, a1, a2);
    }
    internal static class StateHolder121
    {
        public static Keys Invoke(KeyEventArgs a0) => a0.KeyCode;
        public static Keys c20a4ea397dbca3700b6aaa0e46d7d341(KeyEventArgs a0) => a0.KeyCode;
    }
    internal static class StateHolder13
    {
        public static TableLayoutPanel Execute() => new TableLayoutPanel();
        public static TableLayoutPanel Invoke() => new TableLayoutPanel();
        public static TableLayoutPanel InvokeDirect() => new TableLayoutPanel();
        public static TableLayoutPanel cc597f04714932fd2a1eaca27aad7fc0f() => new TableLayoutPanel();
    }
    internal static class StateHolder14
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder15
    {
        public static void Apply(Control a0, PaintEventHandler a1) => a0.Paint += a1;
    }
    internal static class StateHolder16
    {
        public static int c20a4ea397dbca3700b6aaa0e46d7d341(string a0, char a1) => a0.IndexOf(a1);
    }
    internal static class StateHolder17
    {
        public static object c20a4ea397dbca3700b6aaa0e46d7d341(Delegate a0, object a1, EventArgs a2) => a0.DynamicInvoke(a1, a2);
    }
    internal static class StateHolder21
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder22
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder25
    {
        public static float Apply(Font a0) => a0.Size;
        public static float Invoke(Font a0) => a0.Size;
    }
    internal static class StateHolder26
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder27
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder29
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder30
    {
        public static void Apply(Control a0, MouseEventHandler a1) => a0.MouseClick -= a1;
    }
    internal static class StateHolder31
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder33
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Thread a0, ApartmentState a1) => a0.SetApartmentState(a1);
    }
    internal static class StateHolder35
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder36
    {
        public static void Apply(SeriesCollection a0, Series a1) => a0.Add(a1);
        public static void Invoke(SeriesCollection a0, Series a1) => a0.Add(a1);
    }
    internal static class StateHolder37
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder39
    {
        public static object c20a4ea397dbca3700b6aaa0e46d7d341(Control a0) => a0.Tag;
    }
    internal static class StateHolder40
    {
        public static void Apply(Control a0, MouseEventHandler a1) => a0.MouseDown += a1;
        public static void Invoke(Control a0, MouseEventHandler a1) => a0.MouseDown += a1;
    }
    internal static class StateHolder41
    {
        public static Color cc597f04714932fd2a1eaca27aad7fc0f() => SystemColors.Window;
    }
    internal static class StateHolder45
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder46
    {
        public static object c20a4ea397dbca3700b6aaa0e46d7d341(Delegate a0, DialogResult a1) => a0.DynamicInvoke(a1);
    }
    internal static class StateHolder47
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder48
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder49
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder53
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder54
    {
        public static FontFamily Apply(Font a0) => a0.FontFamily;
        public static FontFamily Invoke(Font a0) => a0.FontFamily;
    }
    internal static class StateHolder59
    {
        public static void Apply(Control a0, MouseEventHandler a1) => a0.MouseClick += a1;
        public static void Invoke(Control a0, MouseEventHandler a1) => a0.MouseClick += a1;
    }
    internal static class StateHolder62
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder64
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, bool a1) => a0.TabStop = a1;
    }
    internal static class StateHolder65
    {
        public static Font Execute(string a0, float a1, FontStyle a2, GraphicsUnit a3, byte a4) => new Font(a0, a1, a2, a3, a4);
        public static Font Invoke(string a0, float a1, FontStyle a2, GraphicsUnit a3, byte a4) => new Font(a0, a1, a2, a3, a4);
        public static Font InvokeDirect(string a0, float a1, FontStyle a2, GraphicsUnit a3, byte a4) => new Font(a0, a1, a2, a3, a4);
        public static Font cc597f04714932fd2a1eaca27aad7fc0f(string a0, float a1, FontStyle a2, GraphicsUnit a3, byte a4) => new Font(a0, a1, a2, a3, a4);
    }
    internal static class StateHolder66
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder67
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder68
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder69
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(Form a0, FormStartPosition a1) => a0.StartPosition = a1;
        public static void cc597f04714932fd2a1eaca27aad7fc0f(Form a0, FormStartPosition a1) => a0.StartPosition = a1;
    }
    internal static class StateHolder70
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder80
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder81
    {
        public static bool InvokeOn(TextBoxBase a0) => a0.ReadOnly;
        public static bool c20a4ea397dbca3700b6aaa0e46d7d341(TextBoxBase a0) => a0.ReadOnly;
    }
    internal static class StateHolder82
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder85
    {
        public static void Invoke(Axis a0, double a1) => a0.Maximum = a1;
    }
    internal static class StateHolder86
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder90
    {
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder91
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder95
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder97
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class StateHolder98
    {
        public static void c20a4ea397dbca3700b6aaa0e46d7d341(ButtonBase a0, bool a1) => a0.UseVisualStyleBackColor = a1;
    }
    internal static class Summit
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class TabIndexSetter
    {
        public static void Invoke(Control a0, int a1) => a0.TabIndex = a1;
    }
    internal static class TableLayoutPanelFactory
    {
        public static TableLayoutPanel Run() => new TableLayoutPanel();
    }
    internal static class Talon
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class TextBoxFlagSetter
    {
        public static void Invoke(TextBoxBase a0, bool a1) => a0.ReadOnly = a1;
    }
    internal static class TextLength
    {
        public static int Invoke(string a0) => a0.Length;
    }
    internal static class Thimble
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Timber
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class TransformRunner
    {
        public static void Invoke(XslCompiledTransform a0, string a1, string a2) => a0.Transform(a1, a2);
    }
    internal static class Tundra
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Umbra
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Upland
    {
        public static int c20a4ea397dbca3700b6aaa0e46d7d341(string a0) => a0.Length;
    }
    internal static class Vapor
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Vellum
    {
        public static object c20a4ea397dbca3700b6aaa0e46d7d341(Control a0, MethodInvoker a1) => a0.Invoke(a1);
    }
    internal static class Walrus
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Wharf
    {
        public static Image Call() => Properties.Resources.Placeholder;
        public static Image GetImage() => Properties.Resources.Placeholder;
        public static Image Invoke() => Properties.Resources.Placeholder;
        public static Image cc597f04714932fd2a1eaca27aad7fc0f() => Properties.Resources.Placeholder;
    }
    internal static class Wicket
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Willow
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Yarrow
    {
        public static object c20a4ea397dbca3700b6aaa0e46d7d341(Delegate a0, DialogResult a1) => a0.DynamicInvoke(a1);
    }
    internal static class Yew
    {
        public static void Invoke(ref Point a0, int a1, int a2) => a0 = new Point(a1, a2);
    }
    internal static class Yodel
    {
        public static Image Invoke() => Properties.Resources.Placeholder;
    }
    internal static class Yonder
    {
        public static DialogResult Invoke(Form a0) => a0.DialogResult;
        public static DialogResult c20a4ea397dbca3700b6aaa0e46d7d341(Form a0) => a0.DialogResult;
    }
    internal static class Zenith
    {
        public static Image GetImage() => Properties.Resources.Placeholder;
    }
    internal static class Zigzag
    {
        public static void Invoke(ChartArea3DStyle a0, bool a1) => a0.Enable3D = a1;
    }
}
