using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    /// <summary>
    /// Tests that open windows share this collection, so they run one at a time.
    /// </summary>
    [CollectionDefinition("WinForms")]
    public class WinFormsCollection { }

    /// <summary>
    /// Closes each message box (MessageBox.Show, MsgValida, MsgError) that opens while it lives,
    /// answering Respuesta, and keeps its text. Works inside the modal loop of the test's dialog.
    /// </summary>
    public sealed class MsgBoxCloser : IDisposable
    {
        public readonly List<string> Textos = new List<string>();
        public DialogResult Respuesta = DialogResult.OK;
        readonly Timer _timer = new Timer();

        public MsgBoxCloser()
        {
            _timer.Interval = 50;
            _timer.Tick += delegate
            {
                Form box = Abierto();
                if (box == null) return;
                FieldInfo texto = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Textos.Add(texto != null ? (string)texto.GetValue(box) : box.Text);
                box.DialogResult = Respuesta;
            };
            _timer.Start();
        }

        /// <summary>
        /// The message box open now, or null (under Mono it is a Form in Application.OpenForms).
        /// </summary>
        public static Form Abierto()
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == "MessageBoxForm") return f;
            return null;
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }

    /// <summary>
    /// Runs the steps of a test one after the other inside the modal loops the code opens; a step
    /// that opens a dialog lets the next step act on it. Each step has its own timer, because
    /// Mono does not fire a timer again while its tick handler runs. Steps wait while a message
    /// box is open. The last step must close the test's dialog. Check rethrows a step's failure.
    /// </summary>
    public sealed class UiPasos
    {
        readonly Action[] _pasos;
        readonly List<Timer> _timers = new List<Timer>();
        int _sig;
        Exception _error;

        public UiPasos(params Action[] p_Pasos)
        {
            _pasos = p_Pasos;
            Siguiente();
        }

        void Siguiente()
        {
            Timer t = new Timer();
            _timers.Add(t);
            t.Interval = 150;
            t.Tick += delegate
            {
                if (MsgBoxCloser.Abierto() != null || _error != null) return;
                t.Stop();
                Action paso = _pasos[_sig++];
                if (_sig < _pasos.Length) Siguiente();
                try { paso(); }
                catch (Exception ex)
                {
                    _error = ex;
                    Form[] abiertos = new Form[Application.OpenForms.Count];
                    ((System.Collections.ICollection)Application.OpenForms).CopyTo(abiertos, 0);
                    foreach (Form f in abiertos) f.Close();
                }
            };
            t.Start();
        }

        public void Check()
        {
            foreach (Timer t in _timers) t.Dispose();
            if (_error != null) throw new Exception("UI step failed", _error);
            Assert.Equal(_pasos.Length, _sig);
        }

        /// <summary>
        /// The control of that name anywhere in the form.
        /// </summary>
        public static T Ctl<T>(Control p_Form, string p_Name) where T : Control
        {
            return (T)p_Form.Controls.Find(p_Name, true)[0];
        }

        /// <summary>
        /// Picks the item p_Item of a grid's combo cell in its editing control, as a user does.
        /// Mono's first BeginEdit on a grid moves to the grid's first cell, hence a second try.
        /// </summary>
        public static void ElegirEnCelda(DataGridView p_Grilla, DataGridViewCell p_Celda, int p_Item)
        {
            for (int i = 0; i < 2 && !p_Grilla.IsCurrentCellInEditMode; i++)
            {
                p_Grilla.CurrentCell = p_Celda;
                p_Grilla.BeginEdit(true);
            }
            ((ComboBox)p_Grilla.EditingControl).SelectedIndex = p_Item;
            p_Grilla.EndEdit();
        }

        /// <summary>
        /// Drags with the mouse (xdotool) between two screen points, as a person does, while this
        /// program handles its messages. The first move goes 8 pixels along the row, because
        /// Mono's tree starts a drag only while the pointer is still over the pressed node.
        /// </summary>
        public static void Arrastrar(Point p_Desde, Point p_Hasta)
        {
            ProcessStartInfo psi = new ProcessStartInfo("xdotool", string.Format(
                "mousemove {0} {1} sleep 0.3 mousedown 1 sleep 0.3 mousemove {2} {1} sleep 0.3 mousemove {3} {4} sleep 0.5 mousemove {5} {4} sleep 0.5 mouseup 1",
                p_Desde.X, p_Desde.Y, p_Desde.X + 8, p_Hasta.X, p_Hasta.Y, p_Hasta.X + 2));
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                while (!p.HasExited)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a button even on a tab page not shown.
        /// </summary>
        public static void Click(Control p_Form, string p_Name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ctl<Button>(p_Form, p_Name), new object[] { EventArgs.Empty });
        }
    }
}
