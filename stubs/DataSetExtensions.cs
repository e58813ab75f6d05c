// Stand-in for DataTableExtensions.AsDataView(EnumerableRowCollection) of System.Data.DataSetExtensions,
// which Mono does not implement (it throws PlatformNotSupportedException). Being in namespace VELRIVEX,
// it is the one the program's code binds to: the view holds a copy of the rows the query keeps, in
// their order.
using System.Data;

namespace VELRIVEX
{
    public static class DataSetExtensions
    {
        public static DataView AsDataView<T>(this EnumerableRowCollection<T> source) where T : DataRow
        {
            DataTable tabla = null;
            foreach (T fila in source)
            {
                if (tabla == null)
                {
                    tabla = fila.Table.Clone();
                }
                tabla.ImportRow(fila);
            }
            return tabla == null ? new DataView() : tabla.DefaultView;
        }
    }
}
