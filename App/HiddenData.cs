namespace App;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
/// The plain data file behind one numeric hidden-data reader, embedded as "Namespace.Reader.data.txt":
/// one "offset value" pair a line, '#' lines name the file that reads the values below them.
/// An offset that is not in the file throws, naming the reader and the offset.
/// </summary>
internal sealed class HiddenData
{
    private readonly string name;
    private readonly Dictionary<int, string> values = new Dictionary<int, string>();

    public HiddenData(Type reader)
    {
        this.name = reader.FullName;
        using (var stream = reader.Assembly.GetManifestResourceStream(this.name + ".data"))
        using (var text = new StreamReader(stream))
        {
            for (var line = text.ReadLine(); line != null; line = text.ReadLine())
            {
                var parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2 && !line.StartsWith("#"))
                {
                    this.values[int.Parse(parts[0], CultureInfo.InvariantCulture)] = parts[1];
                }
            }
        }
    }

    public string this[int offset] =>
        this.values.TryGetValue(offset, out var value)
            ? value
            : throw new KeyNotFoundException($"{this.name}: no value at offset {offset}");

    public int Int32(int offset) => int.Parse(this[offset], NumberStyles.Integer, CultureInfo.InvariantCulture);

    public float Single(int offset) => float.Parse(this[offset], NumberStyles.Float, CultureInfo.InvariantCulture);

    public double Double(int offset) => double.Parse(this[offset], NumberStyles.Float, CultureInfo.InvariantCulture);
}
