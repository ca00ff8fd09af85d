namespace CyriZo.TORVITIA
{
    /// <summary>
    /// Perfil de usuario, identificado por su código (tabla perfiles).
    /// </summary>
    public class Perfil : ElementoBase
    {
        public string Codigo;
        public string Desc;
        public string EMail;
    }
}
