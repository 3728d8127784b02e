/*
 * Declares the field state of a partial UserControl: static labels and numeric limits shared by
 * every instance, per-instance strings read from KeyCodeTable.Text as each instance is built, a
 * TableLayoutPanel with thirty-two buttons and one text box, two Button arrays, and flags, a
 * color, a key code and a CloseRequestHandler field.
 */
namespace App.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public sealed partial class DialogHost : UserControl
    {
        #region text
        /// <summary>
        /// These are static, so every DialogHost instance shares one set of labels and limits.
        /// </summary>
        static string keyLabelOne;
        static string keyLabelTwo;
        static string keyLabelThree;
        static string keyLabelFour;
        static string keyLabelFive;
        static string keyLabelSix;
        /// <summary>
        /// Until some code assigns them, these statics hold the language defaults: zero for the two
        /// ints and null for the strings.
        /// </summary>
        static int MaxInputLength;
        static int DisplayPrecision;
        static string DefaultDisplay;
        /// <summary>
        /// Field initializers run on every construction before the constructor body, so each
        /// instance makes its own six KeyCodeTable.Text calls.
        /// </summary>
        string hintText = KeyCodeTable.Text(1318);
        string errorText = KeyCodeTable.Text(1400);
        string titleText = KeyCodeTable.Text(1490);
        string buttonText = KeyCodeTable.Text(1534);
        string lockedText = KeyCodeTable.Text(1574);
        string footerText = KeyCodeTable.Text(1666);
        #endregion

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
        /// <summary>
        /// Both arrays stay null until they are assigned.
        /// </summary>
        private Button[] keyRowA;
        private Button[] keyRowB;

        /// <summary>
        /// Both flags start false, so a new instance begins neither editing nor locked.
        /// </summary>
        bool isEditing;
        bool isLocked;

        Color highlightColor;
        bool isPressed;
        /// <summary>
        /// Starts at zero, and keyState starts null, until assigned.
        /// </summary>
        uint lastKeyCode;
        CloseRequestHandler keyState;
    }
}
