using System;
using VELRIVEX.Control;
namespace VELRIVEX.GlobalForms
{
    public class Consultar_Anexo : FormEditBase
    {
        public int Id_Cuenta; public string s_Like; public string mID = ""; public string mDescripcion, mDireccin, mDocumento, mDepartamento, mProvincia, mDistrito, mUbigeo, mTipoDocSunat, mEmail;
        public int Id_Cliente, Id_TipoDocumento, iAgenteRetencion;
    }
}
