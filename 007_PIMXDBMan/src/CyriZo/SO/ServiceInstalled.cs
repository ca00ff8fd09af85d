namespace CyriZo.SO
{
    /// <summary>
    /// Estado de un servicio del sistema operativo, tal como lo informa el administrador de
    /// servicios (sc query).
    /// </summary>
    public enum ServiceInstalled
    {
        No,
        Stopped,
        Running
    }
}
