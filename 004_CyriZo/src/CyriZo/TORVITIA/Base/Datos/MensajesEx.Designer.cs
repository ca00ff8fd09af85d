namespace CyriZo.TORVITIA.Base.Datos
{
    /// <summary>
    ///  Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase

    // a través de una herramienta como ResGen o Visual Studio.

    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen

    // con la opción /str o recompile su proyecto de VS.

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class MensajesEx
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MensajesEx()
        {
        }

        /// <summary>
        ///  Gets the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CyriZo.TORVITIA.Base.Datos.MensajesEx", typeof(MensajesEx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///  Reemplaza la propiedad CurrentUICulture del subproceso actual para todas las
        ///  búsquedas de recursos mediante esta clase de recurso fuertemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string CargarElemBD
        {
            get
            {
                return ResourceManager.GetString("CargarElemBD", resourceCulture);
            }
        }

        internal static string DelRegBD
        {
            get
            {
                return ResourceManager.GetString("DelRegBD", resourceCulture);
            }
        }

        internal static string InsertRegBD
        {
            get
            {
                return ResourceManager.GetString("InsertRegBD", resourceCulture);
            }
        }

        internal static string ModifRegBD
        {
            get
            {
                return ResourceManager.GetString("ModifRegBD", resourceCulture);
            }
        }

        internal static string VerErrRead
        {
            get
            {
                return ResourceManager.GetString("VerErrRead", resourceCulture);
            }
        }
    }
}
