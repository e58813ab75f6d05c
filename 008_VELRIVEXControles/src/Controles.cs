/*
 * Defines the form controls: plain subclasses of WinForms controls, a combo with a required flag,
 * and a text box that filters keystrokes by its Tipo. Only Numero and Numerico restrict input, in
 * OnKeyPress, before the base handler runs.
 */
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace VELRIVEX.Controles
{
    public class LblMaestro : Label
    {
    }

    public class GrpMaestro : GroupBox
    {
    }

    public class ChkMaestro : CheckBox
    {
    }

    public class DtpMaestro : DateTimePicker
    {
    }

    public class CboMaestro : ComboBox
    {
        /// <summary>
        /// Nothing in this class reads it.
        /// </summary>
        public bool Obligatorio { get; set; }
    }

    /// <summary>
    /// Caja de texto: Numero acepta solo dígitos y Numerico además un separador decimal cuando
    /// NroDecimales es mayor que 0; los demás tipos aceptan cualquier texto.
    /// </summary>
    public class TxtMaestro : TextBox
    {
        public enum EnumTipo
        {
            Texto,
            Letras,
            AlfaNumerico,
            Alfanumerico,
            Numero,
            Numerico
        }

        private bool mayusculas;

        public TxtMaestro()
        {
        }

        /// <summary>
        /// Registers the box with the designer's container when one is given.
        /// </summary>
        public TxtMaestro(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public bool Obligatorio { get; set; }

        public int NroDecimales { get; set; }

        public EnumTipo Tipo { get; set; }

        public bool Mayusculas
        {
            get { return mayusculas; }
            set
            {
                mayusculas = value;
                // Only true changes CharacterCasing.
                if (value)
                {
                    CharacterCasing = CharacterCasing.Upper;
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control keys such as backspace and every digit pass through; only other characters
            // are checked.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // The separator follows the current culture, e.g. '.' under en-US.
                string separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (Tipo == EnumTipo.Numero)
                {
                    // Numero rejects any non-digit, including the separator.
                    e.Handled = true;
                }
                else if (Tipo == EnumTipo.Numerico)
                {
                    // Rejects the key when decimals aren't allowed, when it isn't the separator,
                    // or when the text already has one; e.g. with NroDecimales 2, '12' takes a
                    // '.', but '12.5' rejects another one.
                    e.Handled = NroDecimales <= 0 || e.KeyChar.ToString() != separador || Text.Contains(separador);
                }
            }
            base.OnKeyPress(e);
        }
    }
}
