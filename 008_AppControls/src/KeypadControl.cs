namespace App.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public sealed partial class KeypadControl : UserControl
    {
        /// <summary>
        /// Win32 call used to keep the caret out of the read-only input box.
        /// </summary>
        [DllImport("User32")]
        private static extern bool HideCaret(IntPtr Handle);

        #region text
        /// <summary>
        /// These are static, so every KeypadControl instance shares one set of labels and limits.
        /// </summary>
        static string keyLabelOne;
        static string keyLabelTwo;
        static string keyLabelThree;
        static string keyLabelFour;
        static string keyLabelFive;
        static string keyLabelSix;
        static int MaxInputLength;
        static int DisplayPrecision;
        static string DefaultDisplay;
        /// <summary>
        /// Each instance fetches these texts from the table by a fixed index when it is
        /// constructed. The instance starts with the hint text.
        /// </summary>
        string hintText = KeyCodeTable.c5d1b4dfd5b1953582dbf2eaf401ac535(1318);
        string errorText = KeyCodeTable.c5d1b4dfd5b1953582dbf2eaf401ac535(1400);
        string titleText = KeyCodeTable.c5d1b4dfd5b1953582dbf2eaf401ac535(1490);
        string buttonText = KeyCodeTable.c5d1b4dfd5b1953582dbf2eaf401ac535(1534);
        string lockedText = KeyCodeTable.c5d1b4dfd5b1953582dbf2eaf401ac535(1574);
        string footerText = KeyCodeTable.c5d1b4dfd5b1953582dbf2eaf401ac535(1666);
        /// <summary>
        /// This holds the entered text and starts empty.
        /// </summary>
        string currentText = "";
        #endregion

        private IContainer components;
        private TableLayoutPanel buttonGrid;
        private Button keyButton01;
        private Button keyButton02;
        private Button keyButton03;
        private Button keyButton04;
        private Button keyButton05;
        private Button keyButton06;
        private Button keyButton07;
        private Button keyButton08;
        private Button keyButton09;
        private Button keyButton10;
        private Button keyButton11;
        private TextBox inputBox;
        private Button keyButton12;
        private Button keyButton13;
        private Button keyButton14;
        private Button keyButton15;
        private Button keyButton16;
        private Button keyButton17;
        private Button keyButton18;
        private Button keyButton19;
        private Button keyButton20;
        private Button keyButton21;
        private Button keyButton22;
        private Button keyButton23;
        private Button keyButton24;
        private Button keyButton25;
        private Button keyButton26;
        private Button keyButton27;
        private Button keyButton28;
        private Button keyButton29;
        private Button keyButton30;
        private Button keyButton31;
        private Button keyButton32;
        private Button actionButton;
        private Button[] keyRowA;
        private Button[] keyRowB;

        public KeypadControl()
        {
            InitializeComponent();
            // This runs after InitializeComponent because inputBox does not exist before then.
            // currentText is still empty here, so the box starts blank.
            ProtectedHolder38.c479522c326e4b16860d80167aa661e90(inputBox, currentText);
            cac6ca157bb04ea6470d8b40ff577c874();
            cec07b46543819f560ab90e78a8bd594b(hintText);
            c8c9064571e54b5652271e44daae39443();
            // Reading inputBox.Handle forces the window handle to exist before HideCaret runs.
            // HideCaret affects only the caret the box holds at this moment, so focus changes
            // later can show it again.
            HideCaret(inputBox.Handle);
            c04f78ed834a00ac45f2b482eb48d64c5();
        }
        bool isEditing;
        bool isLocked;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from the finalizer
        /// path. It is null-checked because it may never have been created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        Color highlightColor;
        bool isPressed;
        uint lastKeyCode;
        CloseRequestHandler keyState;
    }
}
