namespace CyriZo.TORVITIA.Base
{
    /// <summary>
    /// Etiqueta del árbol de etiquetas (tabla labels); Parent_ID 0 es una raíz.
    /// </summary>
    public class Etiqueta
    {
        public long ID;
        public string Name;
        public long Parent_ID;
    }
}
