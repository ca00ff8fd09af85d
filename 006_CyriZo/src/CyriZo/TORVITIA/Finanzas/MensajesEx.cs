using System.Data;
using System.Text;
using System.Data.Odbc;
using CyriZo.TORVITIA.Finanzas;
using CyriZo.TORVITIA.Base.Datos;
using CyriZo.TORVITIA.Base;

namespace CyriZo.TORVITIA.Finanzas
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class MensajesEx
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        
        internal MensajesEx()
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("CyriZo.TORVITIA.Finanzas.MensajesEx", typeof(MensajesEx).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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
        
        internal static string CtasXMovCargar
        {
            get
            {
                return ResourceManager.GetString("CtasXMovCargar", resourceCulture);
            }
        }

        internal static string ElimCxM
        {
            get
            {
                return ResourceManager.GetString("ElimCxM", resourceCulture);
            }
        }
        
        internal static string ElimCxMParaModif
        {
            get
            {
                return ResourceManager.GetString("ElimCxMParaModif", resourceCulture);
            }
        }

        internal static string ElimRegBD
        {
            get
            {
                return ResourceManager.GetString("ElimRegBD", resourceCulture);
            }
        }
        
        internal static string GetIDMovim
        {
            get
            {
                return ResourceManager.GetString("GetIDMovim", resourceCulture);
            }
        }

        internal static string InsertRegBD
        {
            get
            {
                return ResourceManager.GetString("InsertRegBD", resourceCulture);
            }
        }
        
        internal static string InsertRegCtaXMovim
        {
            get
            {
                return ResourceManager.GetString("InsertRegCtaXMovim", resourceCulture);
            }
        }

        internal static string ModifRegBD
        {
            get
            {
                return ResourceManager.GetString("ModifRegBD", resourceCulture);
            }
        }
    }
}
