using System;
using VELRIVEX.Control;
namespace VELRIVEX.GlobalForms.Sale
{
    public class Extraer_Datos : FormEditBase { public int iTipoDocumento; public string sNumeroDocumento; public VELRIVEX.Entities.Contribuyente oContribuyente; }
}
