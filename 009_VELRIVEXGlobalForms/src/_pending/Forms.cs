using System;
using VELRIVEX.Control;
namespace VELRIVEX.GlobalForms
{
    public class TipoCambio_II : FormEditBase { }
    public class Consultar_Anexo : FormEditBase
    {
        public int Id_Cuenta; public string s_Like; public string mID = ""; public string mDescripcion, mDireccin, mDocumento, mDepartamento, mProvincia, mDistrito, mUbigeo, mTipoDocSunat, mEmail;
        public int Id_Cliente, Id_TipoDocumento, iAgenteRetencion;
    }
}
namespace VELRIVEX.GlobalForms.Sale
{
    public class Extraer_Datos : FormEditBase { public int iTipoDocumento; public string sNumeroDocumento; public VELRIVEX.Entities.Contribuyente oContribuyente; }
}
namespace VELRIVEX.GlobalForms.General
{
    public class EmailTelefono : FormEditBase { public DevExpress.XtraEditors.TextEdit txt_result = new DevExpress.XtraEditors.TextEdit(); }
}
namespace VELRIVEX.GlobalForms.Finanzas
{
    public class Depositar : FormEditBase { public int iTipoMovimiento, iTerminal, iTurno, iResultado; public DateTime FechaTurno; }
}
