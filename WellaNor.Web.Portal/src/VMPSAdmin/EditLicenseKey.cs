/*
 * Adds a license key entered by serial number in a popup. A serial number already stored is
 * rejected. Otherwise the context validates the request and returns the completed key. On a pass
 * where the details area is hidden, any license warnings are shown along with the key's details
 * and nothing is saved, so the user must press OK again. Once the key is saved, replacing any key
 * of the same edition, a startup script asks the parent window to close the popup.
 */
using System;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using System.Web.UI;

namespace WellaNor.Web.VMPSAdmin
{
    public class EditLicenseKey : VmpsPage
    {
        public ManagementModelEntities ManagementModelContext;

        protected System.Web.UI.UpdatePanel AddLicensePanel;
        protected WellaNor.Web.Controls.Literal SerialNumberLabel;
        protected DevExpress.Web.ASPxEditors.ASPxTextBox SerialNumber;
        protected WellaNor.Web.Controls.Placeholder LicenseDetails;
        protected WellaNor.Web.Controls.Literal lblLicenseType;
        protected WellaNor.Web.Controls.Literal lblExpirationDate;
        protected WellaNor.Web.Controls.Literal lblProductName;
        protected WellaNor.Web.Controls.Literal lblLicenseUnit;
        protected WellaNor.Web.Controls.Literal lblLicensedUnits;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The context is created in OnInit so it already exists when the popup OK handler runs
            // later in the page lifecycle.
            ManagementModelContext = this.Context.GetServiceContext<ManagementModelEntities>();
            this.SerialNumber.Focus();
        }

        // called when the popup OK button is pressed
        public override void PopupOkButton_Click()
        {
            if (this.AddNewLicenseKey())
            {
                // The script runs in the browser after this postback and calls AddLicense_Close on
                // the parent window that hosts the popup.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CloseRefresh", "parent.AddLicense_Close();", true);
            }
        }

        // save a new license key
        public bool AddNewLicenseKey()
        {
            var serialNumber = this.SerialNumber.Text;

            // check serial number entered in database
            var existingSerialNum = this.ManagementModelContext.LicenseKeys.Where(sn => sn.SerialNumber == serialNumber).FirstOrDefault();

            if (existingSerialNum != null)
            {
                // display error if it matches an existing serial number
                this.Banner.AddError(Resources.Messages.SerialNumberAlreadyUse);            
                // Hiding the details area means the next OK press goes through the warning check
                // again.
                this.LicenseDetails.Visible = false;
                
                return false;
            }

            // create new License Key
            LicenseKey newLicenseKey = new LicenseKey
            {
                SerialNumber = serialNumber,
                LicenseEdition = 0, 
                LicenseUnit = 0
            };

             try 
	        {
             newLicenseKey = this.ManagementModelContext.ValidateLicenseKeyRequest(newLicenseKey);
	        }
	        catch (InvalidOperationException x)
	        {
                this.Banner.AddError(x.Message);
                this.LicenseDetails.Visible = false;
                return false;
	        }

            // if license placeholder is not visible, check and display license violation info if any
             if (!this.LicenseDetails.Visible && CheckLicenseViolation(newLicenseKey))
             {
                    this.LicenseDetails.Visible = true;
                    
                    // LicenseKeyView supplies the formatted strings shown in the detail labels.
                    var nlv = new LicenseKeyView(newLicenseKey);

                    this.lblExpirationDate.Text = nlv.DisplayExpiration;
                    this.lblLicenseType.Text = nlv.LicenseType;
                    this.lblLicenseUnit.Text = nlv.LicenseUnitView;
                    this.lblLicensedUnits.Text = nlv.DisplayLicensedUnits;
                    this.lblProductName.Text = nlv.ProductName;

                    return false;
             }

             // save license key
             SaveLicenseKey(newLicenseKey);

            return true;
        }

        // check license warnings, add info message for each issue
        public bool CheckLicenseViolation(LicenseKey licenseKey)
        {
            // Every check runs and adds its own info message, so one call can show several
            // warnings.
            bool hasViolation = false;

            // find existing VMPS license key by the edition
            var existingLicenseKey = this.ManagementModelContext.LicenseKeys.Where(lk => lk.LicenseEdition == licenseKey.LicenseEdition).FirstOrDefault();

            if (existingLicenseKey != null)
            {
                // Warns when the unit counts differ, including when only one side has a count. For
                // example, stored 10 and new 20 warns, and stored null with new 5 also warns.
                if (existingLicenseKey.LicensedUnits != licenseKey.LicensedUnits || existingLicenseKey.LicensedUnits.HasValue != licenseKey.LicensedUnits.HasValue)
                {
                    this.Banner.AddInfo(Resources.Messages.LicenseWarning_ChangingLicensedUnits);
                    hasViolation = true;
                }

                // Only whether an expiration date exists is compared, not the date itself. Two
                // keys that expire on different dates raise no warning.
                if (existingLicenseKey.ExpirationDate.HasValue != licenseKey.ExpirationDate.HasValue)
                {
                    this.Banner.AddInfo(Resources.Messages.LicenseWarning_ChangingExpirationDate);
                    hasViolation = true;
                }
            }

            // check for mixing of different key types
            var existingLicenseKeyOtherEdition = this.ManagementModelContext.LicenseKeys.Where(lk => lk.LicenseUnit == licenseKey.LicenseUnit && lk.LicenseEdition != licenseKey.LicenseEdition).FirstOrDefault();
            if (existingLicenseKeyOtherEdition != null)
            {
                this.Banner.AddInfo(Resources.Messages.LicenseWarning_MixingLicenses);
                hasViolation = true;
            }

            return hasViolation;
        }

        // save license key, if same edition as an existing license, delete the same edition existing license first
        public void SaveLicenseKey(LicenseKey licenseKey)
        {
            // Only the first stored key of the same edition is deleted. The delete and the add are
            // committed by a single SaveChanges.
            var existingLicenseKey = this.ManagementModelContext.LicenseKeys.Where(lk => lk.LicenseEdition == licenseKey.LicenseEdition).FirstOrDefault();

            // delete existing license if edition is same as new
            if (existingLicenseKey != null)
                ManagementModelContext.DeleteObject(existingLicenseKey);

            ManagementModelContext.AddToLicenseKeys(licenseKey);
            ManagementModelContext.SaveChanges();
        }
    }
}
