using System;
using VELRIVEX.Control;
namespace VELRIVEX.GlobalForms.Finanzas
{
    public class Depositar : FormEditBase { public int iTipoMovimiento, iTerminal, iTurno, iResultado; public DateTime FechaTurno; }
}
