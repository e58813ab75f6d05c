using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace VELRIVEX.Utils
{
    /// <summary>
    /// Carga de combos. El DataSource queda con la misma lista o tabla que se pasa, porque las
    /// ventanas la vuelven a leer desde el combo.
    /// </summary>
    public static class Controls
    {
        public static void LoadComboAll<T>(this ComboBox combo, List<T> list, string valueMember, string displayMember)
        {
            Bind(combo, list, valueMember, displayMember);
        }

        public static void LoadComboDt(this ComboBox combo, DataTable table, string valueMember, string displayMember)
        {
            Bind(combo, table, valueMember, displayMember);
        }

        private static void Bind(ComboBox combo, object source, string valueMember, string displayMember)
        {
            combo.DataSource = null;
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = source;
        }
    }
}
