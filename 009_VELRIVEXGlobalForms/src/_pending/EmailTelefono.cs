using System;
using VELRIVEX.Control;
namespace VELRIVEX.GlobalForms.General
{
    public class EmailTelefono : FormEditBase { public DevExpress.XtraEditors.TextEdit txt_result = new DevExpress.XtraEditors.TextEdit(); }
}
