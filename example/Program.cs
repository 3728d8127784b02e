using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

// The library's start: lists every public control and form of App.dll; the chosen one is shown
// (a form is opened), and a type named on the command line is shown at once.
internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        var types = typeof(App.Holders.CurveFitter).Assembly.GetExportedTypes()
            .Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && Arguments(t) != null)
            .OrderBy(t => t.FullName).ToArray();
        var window = new Form { Text = "Gallery", Size = new Size(1024, 700) };
        var list = new ListBox { Dock = DockStyle.Left, Width = 300, DataSource = types, DisplayMember = "FullName" };
        var stage = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        window.Controls.Add(stage);
        window.Controls.Add(list);
        void Show(Type type)
        {
            stage.Controls.Clear();
            var control = (Control)Activator.CreateInstance(type, Arguments(type));
            if (control is Form form)
            {
                form.Show(window);
                return;
            }
            stage.Controls.Add(control);
        }
        list.DoubleClick += (s, e) => Show((Type)list.SelectedItem);
        list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Show((Type)list.SelectedItem); };
        if (args.Length > 0)
        {
            window.Shown += (s, e) => Show(types.First(t => t.Name == args[0] || t.FullName == args[0]));
        }
        Application.Run(window);
    }

    // A control is made with no arguments, or with a container where that is all it takes.
    private static object[] Arguments(Type type) =>
        type.GetConstructor(Type.EmptyTypes) != null ? new object[0]
        : type.GetConstructor(new[] { typeof(IContainer) }) != null ? new object[] { new Container() }
        : null;
}
