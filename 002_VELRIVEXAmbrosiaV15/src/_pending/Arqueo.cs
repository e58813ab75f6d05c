using VELRIVEX.Control;
namespace VELRIVEX.Ambrosia.V1._5.PV
{
    public class Arqueo : FormEditBase { public System.Windows.Forms.Label lbl_terminal = new System.Windows.Forms.Label(); public string sFecha; public int iCajero; }
}
