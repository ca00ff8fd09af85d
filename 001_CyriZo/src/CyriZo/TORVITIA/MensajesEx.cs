using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;


namespace CyriZo.TORVITIA
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class MensajesEx
    {
        private const string nomEnsamblado = "CyriZo.TORVITIA.MensajesEx";
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal MensajesEx()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager(nomEnsamblado, typeof(MensajesEx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        internal static string Conex
        {
            get
            {
                return ResourceManager.GetString("Conex", resourceCulture);
            }
        }
        internal static string DelEnviProp
        {
            get
            {
                return ResourceManager.GetString("DelEnviProp", resourceCulture);
            }
        }
        internal static string EncripDetalle
        {
            get
            {
                return ResourceManager.GetString("EncripDetalle", resourceCulture);
            }
        }
        internal static string Export
        {
            get
            {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }
        internal static string ExportEventos
        {
            get
            {
                return ResourceManager.GetString("ExportEventos", resourceCulture);
            }
        }
        internal static string ExportTareas
        {
            get
            {
                return ResourceManager.GetString("ExportTareas", resourceCulture);
            }
        }
        internal static string FileNoExists
        {
            get
            {
                return ResourceManager.GetString("FileNoExists", resourceCulture);
            }
        }
        internal static string GetEnviProp
        {
            get
            {
                return ResourceManager.GetString("GetEnviProp", resourceCulture);
            }
        }
        internal static string GetFiltroGrilla
        {
            get
            {
                return ResourceManager.GetString("GetFiltroGrilla", resourceCulture);
            }
        }
        internal static string GrillaRef
        {
            get
            {
                return ResourceManager.GetString("GrillaRef", resourceCulture);
            }
        }
        internal static string IOArch
        {
            get
            {
                return ResourceManager.GetString("IOArch", resourceCulture);
            }
        }
        internal static string NoColGrilla
        {
            get
            {
                return ResourceManager.GetString("NoColGrilla", resourceCulture);
            }
        }
        internal static string NoEjecConsulta
        {
            get
            {
                return ResourceManager.GetString("NoEjecConsulta", resourceCulture);
            }
        }
        internal static string NoEnvirDef
        {
            get
            {
                return ResourceManager.GetString("NoEnvirDef", resourceCulture);
            }
        }
        internal static string SetEnviProp
        {
            get
            {
                return ResourceManager.GetString("SetEnviProp", resourceCulture);
            }
        }
        internal static string SetFiltroGrilla
        {
            get
            {
                return ResourceManager.GetString("SetFiltroGrilla", resourceCulture);
            }
        }
    }
}
