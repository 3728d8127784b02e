/*
 * Groups two boolean flags and nine strings into one mutable value type with no behavior.
 */
namespace InstanceHolders {
    /// <summary>
    /// A default instance has both flags false and every string null.
    /// </summary>
    public struct SettingsRecord {
        public bool IsEnabled;
        public string Title;
        public string Description;
        public string Label;
        public bool IsVisible;
        public string Code;
        public string Path;
        public string Owner;
        public string Tag;
        public string Note;
        public string Summary;
    }
}
