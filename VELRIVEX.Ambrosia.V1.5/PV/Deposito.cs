namespace VELRIVEX.Ambrosia.V1._5.PV
{
    /// <summary>
    /// Monto que el cajero declara al cerrar el turno: el ingreso de un número de SB.Digitar_Utilidad;
    /// quien la abre lee txt_result cuando vuelve con OK.
    /// </summary>
    public class Deposito : SB.Digitar_Utilidad
    {
        public Deposito()
        {
            pnlTitle.Caption = "Monto declarado";
        }
    }
}
