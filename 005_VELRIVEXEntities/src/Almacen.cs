namespace VELRIVEX.Entities.Almacen
{
    /// <summary>
    /// Comentario de cocina predeterminado de un producto, bajo su grupo (Id_Parent,
    /// Parent_Descripcion). Checked es la marca del comentario en pantalla.
    /// </summary>
    public class Comentario_Cocina
    {
        public int ID { get; set; }
        public int Id_Parent { get; set; }
        public string Coco_Descripcion { get; set; }
        public string Parent_Descripcion { get; set; }
        public bool Checked { get; set; }
    }
}
