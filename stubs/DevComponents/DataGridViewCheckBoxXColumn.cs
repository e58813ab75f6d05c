// Stand-in for DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn: the WinForms
// DataGridViewCheckBoxColumn, shown from its bound value; Checked, CheckState and CheckValue
// are kept as given. The empty DevComponents.DotNetBar.Metro namespace is one that
// Comentarios_Cocina.cs imports and uses nothing from.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get; set; }
        public object CheckValue { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    internal static class Marcador
    {
    }
}
