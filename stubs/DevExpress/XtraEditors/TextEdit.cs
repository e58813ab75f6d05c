// Stand-in for DevExpress.XtraEditors.TextEdit and MemoEdit: built on the WinForms TextBox
// (MemoEdit multi-line). EditValue mirrors Text; Properties applies its appearance, casing,
// password char and height to the TextBox, and a numeric mask keeps letters out.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        Office2003
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox editor;
        private CharacterCasing characterCasing;
        private char passwordChar;

        internal RepositoryItemTextEdit(TextBox editor)
        {
            this.editor = editor;
            Appearance.Changed += (s, e) => AplicarApariencia();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();

        public override bool AutoHeight
        {
            get { return base.AutoHeight; }
            set { base.AutoHeight = value; editor.AutoSize = value; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set { characterCasing = value; editor.CharacterCasing = value; }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; editor.PasswordChar = value; }
        }

        private void AplicarApariencia()
        {
            if (!Appearance.BackColor.IsEmpty && Appearance.BackColor.A == 255)
            {
                editor.BackColor = Appearance.BackColor;
            }
            if (!Appearance.ForeColor.IsEmpty)
            {
                editor.ForeColor = Appearance.ForeColor;
            }
            Font fuente = Appearance.FuenteFinal(Control.DefaultFont);
            if (fuente != null)
            {
                editor.Font = fuente;
            }
            // Only Center maps across, so Far gives left-aligned text here, unlike DevExpress,
            // which right-aligns it.
            editor.TextAlign = Appearance.TextOptions.HAlignment == HorzAlignment.Center
                ? HorizontalAlignment.Center
                : HorizontalAlignment.Left;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        /// <summary>
        /// EditValue always reads back as the Text string, so an assigned number comes back as
        /// text. DevExpress keeps the object that was assigned.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The numeric mask only filters typed characters, letting through digits, '.', ',',
            // '-' and control keys. EditMask is ignored and pasted text is not checked, unlike
            // DevExpress, which enforces the mask's format.
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar) && ".,-".IndexOf(e.KeyChar) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }
}
