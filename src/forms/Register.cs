/*
 * Shows the stored license and lets the user check or replace it. Load reads the license into
 * Globals.License, fills the controls from it and hides the main form, which FormClosed shows
 * again. Validate and Save both build a license from the typed code and the stored key, run
 * LicenseUtils.Validate, and stop with its message unless the status is VALID. Only Save then
 * copies the result into Globals.License, writes it with LicenseUtils.Update and refills the form.
 */
using GalleRix.classes;
using ZENVIRENShared.models;
using ZENVIRENShared.utils;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace GalleRix.forms
{
    public partial class Register : Form
    {
        public Register()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects Globals.MainForm to be set before this form loads, since the last step hides it.
        /// </summary>
        private void Register_Load(object sender, EventArgs e)
        {
            Text = VersionUtils.GetProductName();

            CenterToScreen();

            //create license file if it doesn't exists, and load it to memory
            Globals.License = LicenseUtils.ReadAndCreate();
            
            FillForm(Globals.License);
            
            this.BringToFront();

            Globals.MainForm.Hide();
        }

        private void FillForm(License license)
        {
            txtLicenseCode.Text = license.LicenseCode;
            txtLicenseKey.Text = license.LicenseKey;
            // The enum value is used directly as the item index. With two items in a sorted list,
            // any value other than 0 or 1 throws.
            cmbPackageType.SelectedIndex = (int)license.PackageType;
            txtLimit.Text = license.Limit.ToString();
            txtCounter.Text = license.Counter.ToString();

            // ValidUntil must use two-digit day and month and a four-digit year, as FillLicense
            // writes it. A one-digit day makes ParseExact throw, and Load has no catch around this
            // call.
            dtpickerEndDate.Value = DateTime.ParseExact(license.ValidUntil, "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        private void btnCallSupport_Click(object sender, EventArgs e)
        {
            try
            {       
                // Declining the question ends the handler. Otherwise the contact form opens
                // modally.
                if (!FormUtils.ShowQuestionBox("האם לפתוח טופס פניה לחברה לחידוש רישיון", "יצירת קשר באמצעות המייל של החברה"))
                {
                    return;
                }
                
                Contact contact = new Contact();

                contact.ShowDialog();
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Pairs with the Hide in Register_Load, so the main form returns however this form is
        /// closed.
        /// </summary>
        private void Register_FormClosed(object sender, FormClosedEventArgs e)
        {
            Globals.MainForm.Show();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The key comes from Globals.License, not from the read-only text box, so
                // validation always uses the stored key.
                License license = LicenseUtils.GetLicense(txtLicenseCode.Text, Globals.License.LicenseKey);

                //validate license
                license.Status = LicenseUtils.Validate(license);

                if (license.Status.StatusOfLicense != License.LicenseStatus.STATUS.VALID)
                {
                    FormUtils.ShowExclamationBox(license.Status.Message);

                    return;
                }

                //update fields
                Globals.License.LicenseCode = license.LicenseCode;
                Globals.License.LicenseKey = license.LicenseKey;
                // The counter is set to 0 instead of being copied from the new license, so the
                // refilled form shows 0.
                Globals.License.Counter = 0;
                Globals.License.Limit = license.Limit;
                Globals.License.ValidUntil = license.ValidUntil;

                //save license file
                LicenseUtils.Update(Globals.License);

                // Refills the form after the file is written, so the controls show what was saved.
                FillForm(Globals.License);

                FormUtils.ShowMessageBox("רישיון עודכן בהצלחה");
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex);
            }
        }

        /// <summary>
        /// Copies the controls into Globals.License, writing the date in the same format that
        /// FillForm parses.
        /// </summary>
        private void FillLicense()
        {
            Globals.License.LicenseCode = txtLicenseCode.Text;
            Globals.License.LicenseKey = txtLicenseKey.Text;
            Globals.License.ValidUntil = dtpickerEndDate.Value.ToString("dd/MM/yyyy");
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            try
            {
                string strLicenseCode = txtLicenseCode.Text;

                // An empty code is rejected here before GetLicense is called.
                if (string.IsNullOrEmpty(strLicenseCode))
                {
                    FormUtils.ShowExclamationBox("לא הוקלד רישיון לבדיקה");

                    return;
                }
                
                //create license
                License license = LicenseUtils.GetLicense(txtLicenseCode.Text, Globals.License.LicenseKey);

                //validate license
                license.Status = LicenseUtils.Validate(license);

                //show message
                if(license.Status.StatusOfLicense != License.LicenseStatus.STATUS.VALID)
                {
                    FormUtils.ShowExclamationBox(license.Status.Message);

                    return;
                }

                FormUtils.ShowMessageBox(license.Status.Message);
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex);
            }
        }

        private void btnCopyToClipoard_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws on an empty string, and the catch below reports that
                // through ShowErrorBox.
                Clipboard.SetText(txtLicenseKey.Text);

                FormUtils.ShowMessageBox("קוד הרצה הועתק בהצלחה");
            }
            catch (Exception ex)
            {
                FormUtils.ShowErrorBox(ex);
            }
        }
    }
}
