using System.IO;
using GalleRix.classes;
using GalleRix.forms;
using GalleRix.models;
using Xunit;
using ZENVIRENShared.models;
using ZENVIRENShared.utils;

namespace GalleRix.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void TheLicenceFileIsCreatedThenReadAndNoCodeIsAccepted()
        {
            // Starts with no licence file so that ReadAndCreate has to create one; finally removes
            // it again.
            File.Delete(LicenseUtils.LicenseFile);
            try
            {
                License created = LicenseUtils.ReadAndCreate();
                Assert.True(File.Exists(LicenseUtils.LicenseFile));
                Assert.Equal("", created.LicenseCode);
                Assert.NotEmpty(created.LicenseKey);
                Assert.Equal(License.LicenseStatus.STATUS.NOT_INSTALLED, created.Status.StatusOfLicense);

                created.LicenseCode = "CODE-FROM-A-FILE";
                created.Limit = 5;
                LicenseUtils.Update(created);
                License read = LicenseUtils.ReadAndCreate();
                Assert.Equal(created.LicenseKey, read.LicenseKey);
                Assert.Equal(5, read.Limit);
                // A code stored in the file alone does not make the licence valid.
                Assert.NotEqual(License.LicenseStatus.STATUS.VALID, read.Status.StatusOfLicense);

                // A typed code with the file's run key is refused too, and the refusal carries a
                // message.
                License typed = LicenseUtils.GetLicense("ANY-CODE", read.LicenseKey);
                Assert.NotEqual(License.LicenseStatus.STATUS.VALID, LicenseUtils.Validate(typed).StatusOfLicense);
                Assert.NotEmpty(LicenseUtils.Validate(typed).Message);
            }
            finally
            {
                File.Delete(LicenseUtils.LicenseFile);
            }
        }

        [Fact]
        public void ContactRefusesAnEmptyMessage()
        {
            // The run key set here has to appear in the mail body.
            Globals.License = new License { LicenseKey = "RUN-KEY" };
            // Contact is a form, so it is built on the STA thread.
            Ui.Run(() =>
            {
                using (Contact contact = new Contact())
                {
                    // An empty message gives no mail.
                    Assert.Null(contact.GetEmail());
                    // The box is private, so it is reached by reflection.
                    Ui.Field<System.Windows.Forms.TextBox>(contact, "txtMessage").Text = "Please renew";
                    Email email = contact.GetEmail();
                    Assert.Equal(Constants.SMTP_TO, email.MailTo);
                    Assert.Contains("RUN-KEY", email.Body);
                }
            });
        }
    }
}
