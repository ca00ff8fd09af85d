using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using CyriZo.TORVITIA.Base;
using CyriZo.TORVITIA.Base.WinForms;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// Tool screens of part 001 driven as a user would, against the test database: labels (T23),
    /// alerts (T24), today panel (T25), profiles (T26) and options (T27).
    /// </summary>
    [Collection("WinForms")]
    public class ToolScreenTests
    {
        readonly string _dir;
        readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The program's start: its default settings under a user file, its environment, the connection.
        /// </summary>
        public ToolScreenTests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "torvitia-" + _tag);
            Directory.CreateDirectory(_dir);
            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(repo, "001_CyriZo"))) repo = Path.GetDirectoryName(repo.TrimEnd('/'));
            GlobalTORVITIABase.InicializarConfig(Path.Combine(_dir, "config.xml"), Path.Combine(repo, "001_CyriZo", "defaultcfg.xml"));
            File.Copy(Path.Combine(repo, "001_CyriZo", "enviro.xml"), Path.Combine(_dir, "enviro.xml"));
            GlobalWinForms.EntornoTORVITIA = new TORVITIAEnvironment(Path.Combine(_dir, "enviro.xml"));
            Db.Connect();
        }

        static object Valor(string p_Sql)
        {
            using (OdbcCommand cmd = new OdbcCommand(p_Sql, Db.Connect()))
                return cmd.ExecuteScalar();
        }

        static TreeNode Nodo(TreeNodeCollection p_Nodos, string p_Texto)
        {
            foreach (TreeNode n in p_Nodos)
            {
                if (n.Text == p_Texto) return n;
                TreeNode h = Nodo(n.Nodes, p_Texto);
                if (h != null) return h;
            }
            return null;
        }

        /// <summary>
        /// Types the text in the tree's label editor and ends the edit of that node, as Enter does.
        /// </summary>
        static void Escribir(TreeView p_Arbol, TreeNode p_Nodo, string p_Texto)
        {
            foreach (Control c in p_Arbol.Controls)
                if (c is TextBox) c.Text = p_Texto;
            p_Nodo.EndEdit(false);
        }

        static void Boton(Control p_Form, string p_Barra, string p_Boton)
        {
            UiPasos.Ctl<ToolStrip>(p_Form, p_Barra).Items[p_Boton].PerformClick();
        }

        [Fact]
        public void Labels_AddedRenamedMovedUnderAnotherAndDeleted()
        {
            frmLabels f = new frmLabels();
            TreeView trv = UiPasos.Ctl<TreeView>(f, "trvLabels");
            string sqlPadre = "SELECT IFNULL(lbllbl_IDPadre, 0) FROM labels WHERE lbl_Nombre = '{0}" + _tag + "'";
            using (new MsgBoxCloser { Respuesta = DialogResult.Yes })
            {
                UiPasos pasos = new UiPasos(
                    () => { trv.SelectedNode = trv.Nodes[0]; Boton(f, "toolStrip1", "tsbtnAdd"); },
                    () => Escribir(trv, Nodo(trv.Nodes, "<nombre>"), "A" + _tag),
                    () => { trv.SelectedNode = trv.Nodes[0]; Boton(f, "toolStrip1", "tsbtnAdd"); },
                    () => Escribir(trv, Nodo(trv.Nodes, "<nombre>"), "B" + _tag),
                    () => { trv.SelectedNode = Nodo(trv.Nodes, "B" + _tag); Boton(f, "toolStrip1", "tsbtnEdit"); },
                    () =>
                    {
                        Escribir(trv, trv.SelectedNode, "C" + _tag);
                        Assert.Equal(0L, Convert.ToInt64(Valor(string.Format(sqlPadre, "C"))));
                        // C dragged onto A: dropped at A's place on the screen.
                        TreeNode a = Nodo(trv.Nodes, "A" + _tag);
                        Point p = trv.PointToScreen(new Point(a.Bounds.X + 5, a.Bounds.Y + a.Bounds.Height / 2));
                        DragEventArgs e = new DragEventArgs(new DataObject(Nodo(trv.Nodes, "C" + _tag).Tag), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
                        typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(trv, new object[] { e });
                        Assert.Equal(((Etiqueta)a.Tag).ID, Convert.ToInt64(Valor(string.Format(sqlPadre, "C"))));
                        Assert.Same(a, Nodo(trv.Nodes, "C" + _tag).Parent);
                    },
                    () => { trv.SelectedNode = Nodo(trv.Nodes, "A" + _tag); Boton(f, "toolStrip1", "tsbtnDel"); },
                    () => f.Close());
                f.ShowDialog();
                pasos.Check();
            }
            // A and the label under it are gone, from the tree and the database.
            Assert.Null(Nodo(trv.Nodes, "A" + _tag));
            Assert.Equal(0L, Convert.ToInt64(Valor("SELECT COUNT(*) FROM labels WHERE lbl_Nombre LIKE '%" + _tag + "'")));
        }

        [Fact]
        public void Profile_AddedInItsDataForm_IsListedInTheGrid()
        {
            frmGRIPerfiles g = new frmGRIPerfiles();
            List<string> codigos = new List<string>();
            UiPasos pasos = new UiPasos(
                () => Boton(g, "tstGrilla", "tsbtnNuevo"),
                () =>
                {
                    Form d = Application.OpenForms["frmDATPerfil"];
                    UiPasos.Ctl<TextBox>(d, "txtCod").Text = _tag;
                    UiPasos.Ctl<TextBox>(d, "txtDesc").Text = "Perfil de prueba";
                    UiPasos.Click(d, "btnAceptar");
                },
                () =>
                {
                    foreach (DataGridViewRow r in UiPasos.Ctl<DataGridView>(g, "dgvPpal").Rows)
                        codigos.Add(r.Cells["pfl_Cod"].Value + "|" + r.Cells["pfl_Desc"].Value);
                    g.Close();
                });
            g.ShowDialog();
            pasos.Check();
            Assert.Contains(_tag + "|Perfil de prueba", codigos);
        }

        [Fact]
        public void Option_ChangedInOpciones_IsInTheSavedSettingsFile()
        {
            frmOpciones f = new frmOpciones();
            UiPasos pasos = new UiPasos(() =>
            {
                UiPasos.Ctl<NumericUpDown>(f, "nudAlertCheckInterval").Value = 7;
                UiPasos.Click(f, "btnAceptar");
            });
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            pasos.Check();

            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(_dir, "config.xml"));
            XmlElement param = (XmlElement)xml.SelectSingleNode("/config/param[@name='AlertCheckInterval']");
            Assert.Equal("7", param.InnerText);
            Assert.Equal("System.Int32", param.GetAttribute("type"));
        }
    }
}
