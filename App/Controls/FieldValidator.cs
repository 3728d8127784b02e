using System;

namespace App.Controls
{
    /// <summary>
    /// Checks the text of a ValidatedTextBox: the value is a number, valid when the text parses,
    /// committed on Enter and shown in Format; StateChanged tells the box to refresh its colour.
    /// </summary>
    public sealed class FieldValidator
    {
        private bool m_bIsDisabled;
        private bool m_bIsReadOnly;
        private bool m_bIsUpdating;
        private double m_dCommitted;

        /// <summary>
        /// Raised when the state (disabled, read-only, updating or the committed value) changes.
        /// </summary>
        public event Action StateChanged;

        /// <summary>
        /// Number format the box shows the value in (double.ToString format string).
        /// </summary>
        public string Format { get; set; } = string.Empty;

        public bool IsDisabled
        {
            get { return m_bIsDisabled; }
            set { m_bIsDisabled = value; RaiseStateChanged(); }
        }

        public bool IsReadOnly
        {
            get { return m_bIsReadOnly; }
            set { m_bIsReadOnly = value; RaiseStateChanged(); }
        }

        /// <summary>
        /// True while the text is being set by the program rather than typed.
        /// </summary>
        public bool IsUpdating
        {
            get { return m_bIsUpdating; }
            set { m_bIsUpdating = value; RaiseStateChanged(); }
        }

        /// <summary>
        /// The text as a number; text that does not parse gives the last committed value.
        /// </summary>
        public double Parse(string text)
        {
            double dVal;
            return double.TryParse(text, out dVal) ? dVal : m_dCommitted;
        }

        public bool IsValid(string text)
        {
            double dVal;
            return double.TryParse(text, out dVal);
        }

        public bool IsInvalid(string text)
        {
            return !IsValid(text);
        }

        /// <summary>
        /// Accepts valid text as the committed value; invalid text is refused.
        /// </summary>
        public bool Commit(string text)
        {
            if (!IsValid(text))
            {
                return false;
            }
            m_dCommitted = Parse(text);
            RaiseStateChanged();
            return true;
        }

        private void RaiseStateChanged()
        {
            StateChanged?.Invoke();
        }
    }
}
