/*
 * Opens the calendar form and checks which dates it bolds. Beforehand it inserts a one-time event,
 * a yearly event and a contact with a birth date, each named with _tag. Then it toggles the form's
 * two check boxes and clicks refresh.
 */
using System;
using System.Windows.Forms;
using CyriZo.TORVITIA.Agenda;
using Xunit;

namespace CyriZo.TORVITIA.Tests
{
    public partial class AgendaScreenTests
    {
        /// <summary>
        /// The calendar (T21) bolds the date of a one-time event, the day of a yearly one every
        /// year and, when asked, the birthdays; with neither box checked it does not refresh.
        /// </summary>
        [Fact]
        public void Calendar_MarksEventDatesAndBirthdays()
        {
            // The code 'UNI' should give a one-time bold date, and 'ANIO' a yearly one.
            Db.Exec("INSERT eventos (eve_Desc, eve_Notas, eve_FecHora, eve_FecHoraIng, evetfr_Cod) VALUES (?, '', '2031-05-17 10:30', NOW(), 'UNI'), (?, '', '2030-02-03 09:00', NOW(), 'ANIO')", "U" + _tag, "A" + _tag);
            Db.Exec("INSERT contactos (con_Nombre, con_FecNac) VALUES (?, '1990-08-09')", "C" + _tag);
            frmCalendario f = new frmCalendario();
            f.Show();
            try
            {
                MonthCalendar cal = UiPasos.Ctl<MonthCalendar>(f, "mtcCalendario");
                Assert.Contains(cal.BoldedDates, d => d.Date == new DateTime(2031, 5, 17));
                Assert.Contains(cal.AnnuallyBoldedDates, d => d.Date == new DateTime(2030, 2, 3));
                // The birthday box starts unchecked, so the contact's date is not bolded.
                Assert.DoesNotContain(cal.AnnuallyBoldedDates, d => d.Date == new DateTime(1990, 8, 9));

                UiPasos.Ctl<CheckBox>(f, "chkCumple").Checked = true;
                UiPasos.Click(f, "btnRefrescar");
                Assert.Contains(cal.AnnuallyBoldedDates, d => d.Date == new DateTime(1990, 8, 9));

                UiPasos.Ctl<CheckBox>(f, "chkEventos").Checked = false;
                UiPasos.Ctl<CheckBox>(f, "chkCumple").Checked = false;
                UiPasos.Click(f, "btnRefrescar");
                // With both boxes unchecked, refresh shows only the ValCalenSel message. The
                // birthday stays bolded, which shows the dates were not reloaded.
                Assert.Equal(new[] { Msg("ValCalenSel") }, _msgs.Textos);
                Assert.Contains(cal.AnnuallyBoldedDates, d => d.Date == new DateTime(1990, 8, 9));
            }
            finally
            {
                f.Close();
            }
        }
    }
}
