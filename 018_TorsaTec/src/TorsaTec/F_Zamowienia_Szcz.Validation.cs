/*
 * Validates the form's required fields and reacts to its buttons, status combo and closing. Each
 * Validating handler sets e.Cancel and shows an errorProv message when its field is empty, and the
 * matching Validated handler clears that message. All field checks are skipped while isFormClosing
 * is set. On closing, the row values in drv are compared with the current status and dataPotwReal,
 * and the results go to P88Obrot_HelpersClass.SendOrderConf.
 */
namespace TorsaTec
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using gnCommonControls;


	public partial class F_Zamowienia_Szcz : System.Windows.Forms.Form
    {
        #region EventHandlers
        private void tbTerminZaplDni_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Skipping validation while closing keeps an empty field from cancelling focus changes
            // and blocking the form from closing.
            if (isFormClosing)
                return;

            e.Cancel = (tbTerminZaplDni.TextLength == 0);
            if (e.Cancel)
                errorProv.SetError(tbTerminZaplDni, "Wpisz termin zapłaty w dniach");
        }

        private void tbTerminZaplDni_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.tbTerminZaplDni, string.Empty);
        }	

        private void dtpDataZak_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A hidden date picker is not checked, so it cannot block validation.
            if (isFormClosing || !dtpDataZak.Visible)
                return;

            e.Cancel = (dtpDataZak.Value == null);
            if (e.Cancel)
                errorProv.SetError(dtpDataZak, "Wpisz datę zakończenia realizacji");
        }

        private void dtpDataZak_Validated(object sender, System.EventArgs e)
        {
            errorProv.SetError(this.dtpDataZak, string.Empty);
        }					

        private void tbIDOdbiorcy_TextChanged(object sender, System.EventArgs e)
        {
        }
        private void F_Zamowienia_Szcz_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Because && binds tighter than ||, this is true when both dates exist and differ, or
            // when exactly one is set; for example, DBNull in drv with dataPotwReal set gives
            // true.
            bool dataRealChanged = (drv["DataPotwReal"] != DBNull.Value && dataPotwReal != null) && ((DateTime)drv["DataPotwReal"] != (DateTime)dataPotwReal) || (drv["DataPotwReal"] != DBNull.Value && dataPotwReal == null) || (drv["DataPotwReal"] == DBNull.Value && dataPotwReal != null);
            if (wysylajPotwierdzenia && _uid != Guid.Empty)
                P88Obrot_HelpersClass.SendOrderConf(_uid, Convert.ToInt16(drv["Status"]) != status, dataRealChanged);
        }
        #endregion

        private void cbStatusZam_SelectedValueChanged(object sender, EventArgs e)
        {
            // The date is reset only when the combo has focus, so SelectedValue changes made while
            // it is unfocused do not call UstawDateZak.
            if (cbStatusZam.Focused)
                UstawDateZak(Convert.ToInt16(cbStatusZam.SelectedValue), true);
        }
        private void btnAwizo_Click(object sender, EventArgs e)
        {
            Wyszukaj_Awizo();
        }

        private void btnAwizo_Add_Click(object sender, EventArgs e)
        {
            Dodaj_Awizo();
        }
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
