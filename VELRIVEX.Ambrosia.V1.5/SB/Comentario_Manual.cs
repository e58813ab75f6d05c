namespace VELRIVEX.Ambrosia.V1._5.SB
{
    /// <summary>Comentario de cocina escrito a mano: la ventana Prompt, con el texto en txt_comentario.</summary>
    public class Comentario_Manual : Prompt
    {
        public Comentario_Manual()
        {
            Name = "Comentario_Manual";
        }

        public DevExpress.XtraEditors.MemoEdit txt_comentario
        {
            get { return txt_result; }
        }
    }
}
