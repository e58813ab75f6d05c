using System;
using VELRIVEX.Control;
namespace VELRIVEX.GlobalForms
{
    public class TipoCambio_II : FormEditBase { }
}
