/*
 * Lists user profiles in a standard grid form, showing code and description and keeping the e-mail
 * column hidden. The rows come from a plain SELECT * over perfiles, ordered by code. Adding and
 * editing open frmDATPerfil, keyed by the pfl_Cod cell. Deleting and selecting look up the full
 * Perfil through the base data layer by the same code.
 */
using System.Data.Odbc;
using System.Windows.Forms;

using System.ComponentModel.Design;


using CyriZo.TORVITIA;
using CyriZo.TORVITIA.Base.WinForms;
using CyriZo.TORVITIA.Base.Datos;

namespace CyriZo.TORVITIA
{
	public partial class frmGRIPerfiles:frmGrillaStd
	{
		//-------------------------------------------------
		// Constructor
        public frmGRIPerfiles()
		{
			InitializeComponent();
		}

		//-------------------------------------------------
        protected override void loadColumns()
        {
            ColumnaGrilla pcolGridColumn;

            // These columns set no OrdenPos, unlike other grids, so their order is left to the
            // base behaviour.
            base.loadColumns();

            //Creación de pcolGridColumn

            pcolGridColumn = new ColumnaGrilla("pfl_Cod",ColNombres.Codigo, ColumnaGrilla.DatoGrillaTipo.Texto);
            _gridColumns.Add(pcolGridColumn.KeyList,pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("pfl_Desc",ColNombres.Desc, ColumnaGrilla.DatoGrillaTipo.Texto);
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);

            pcolGridColumn = new ColumnaGrilla("pfl_EMail", "E-Mail", ColumnaGrilla.DatoGrillaTipo.Texto);
            pcolGridColumn.Visible = false;
            // The e-mail column is loaded but hidden, so it is not shown in the grid.
            _gridColumns.Add(pcolGridColumn.KeyList, pcolGridColumn);
        }

		//-------------------------------------------------
        protected override void loadSQLQuery()
        {
            base.loadSQLQuery();

            // SELECT * returns every perfiles field, and the columns above pick theirs by name.
            SQLSelect = "SELECT *";
            SQLFrom = "FROM perfiles";
            SQLOrderBy = "pfl_Cod";
        }

		//-------------------------------------------------
        protected override bool enterNewElement()
        {
            frmDATPerfil pfrmDatPerfil = new frmDATPerfil();
			DialogResult pRetFrm = pfrmDatPerfil.Mostrar(FormDATBase.EnumModoFormDAT.Agrega, this);
            return pRetFrm == DialogResult.OK;
        }

		//-------------------------------------------------
        protected override bool editElement(DataGridViewRow p_Fila)
        {
            frmDATPerfil pfrmDatPerfil = new frmDATPerfil();
            // The profile code is read as text from the pfl_Cod cell and passed to the dialog
            // before it opens in edit mode.
            pfrmDatPerfil.Perfil_Cod = p_Fila.Cells["pfl_Cod"].Value.ToString();
            DialogResult pRetFrm = pfrmDatPerfil.Mostrar(FormDATBase.EnumModoFormDAT.Edita, this);
            return pRetFrm == DialogResult.OK;
        }

		//-------------------------------------------------
		protected override bool deleteElement(DataGridViewRow p_Fila)
		{
			// Any exception from the lookup or the delete is swallowed, and the method returns
			// false, which reports the delete as not done.
			try 
			{
                Perfil pPerfil = CyriZo.TORVITIA.Base.Datos.Consultas.GetInstance().GetPerfilByCod(p_Fila.Cells["pfl_Cod"].Value.ToString());

                Acciones.GetInstance().DeletePerfil(pPerfil);

				return true;
			} 
			catch
			{
				return false;
			}
		}

		//-------------------------------------------------
		protected override void selectElement(DataGridViewRow p_Fila)
		{
            // The selection is stored as a full Perfil object loaded by code, not as the grid row.
            _elemSelecc = CyriZo.TORVITIA.Base.Datos.Consultas.GetInstance().GetPerfilByCod(p_Fila.Cells["pfl_Cod"].Value.ToString());
		}
	}
}
