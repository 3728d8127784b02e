namespace App.Controls
{
    /// <summary>
    /// One record as SettingsPanel edits it: BindModel shows these fields and typing writes them back.
    /// </summary>
    public interface IRecordDetails
    {
        string RecordName { get; set; }
        string Source { get; set; }
        string X { get; set; }
        string Y { get; set; }
        string LeftNeighbor { get; set; }
        string TopNeighbor { get; set; }
        string BottomNeighbor { get; set; }
        string RightNeighbor { get; set; }
        string Database { get; set; }
        string DataName { get; set; }
        string InputCheck { get; set; }
        string Parameter { get; set; }
        string Extra { get; set; }
    }
}
