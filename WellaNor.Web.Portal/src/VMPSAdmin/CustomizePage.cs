/*
 * Drives an admin page that edits application-wide settings: app name, logo, feature flags, grid
 * page size, dashboard grid visibility and columns, announcement texts and display icons. On first
 * load, OnLoad fills the lists and copies the cached settings into the controls. On every load it
 * rebuilds the announcement combo and hidden fields and picks up edited messages from the posted
 * form. The pending logo lives in Session between requests: uploads and callbacks write it, and
 * SetImage and SaveAppAppearance read it. btnOK_Click then writes appearance, UI settings and
 * changed announcements, and clears the session logo; derived pages extend it through the three
 * virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxCallbackPanel;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxHtmlEditor;
using DevExpress.Web.ASPxUploadControl;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.MasterPages;
using WellaNor.Web.UserControls;
using Image = System.Drawing.Image;

namespace WellaNor.Web.VMPSAdmin
{
	public class CustomizePage : VmpsPage
	{
		/// <summary>
		/// Announcement name that is selected in the combo and shown in the editor when it exists;
		/// otherwise the first announcement by name is used.
		/// </summary>
		protected const string defaultSelectedAnnouncement = "Welcome";
		/// <summary>
		/// Session key for the pending logo bytes; it is also passed to MakeDynamicImageUrl, so the
		/// preview URL refers to the same key.
		/// </summary>
		private const string ImageSessionKey = "9374E601-969D-4248-837E-A02DCD7C5764";

		protected ManagementModel.EmailProfile EmailProfile;

		protected bool IsNew;

		protected ManagementModelEntities managementContext;

		protected ASPxTextBox txtApplicationName;
		protected ASPxCallbackPanel ImagePanel;
		protected ASPxImage previewImage;
		protected ASPxUploadControl uplImage;
		protected ASPxButton btnUpload;
		protected ASPxButton brnDefault;
		protected ASPxCheckBox cboEnableStaticIP;
		protected ASPxCheckBox cboEnableFlexClone;
		protected ASPxCheckBox cboEnableSnapshotManagement;
		protected ASPxCheckBox cboEnableComplexApprovals;
		protected ASPxSpinEdit spPagingSize;
		protected ASPxComboBox cmbAnnouncement;
		protected ASPxHtmlEditor editor;
		protected ASPxListBox rblDefaultInitialPage;

		protected ASPxCheckBox cboShowDashboard;

		protected ASPxCheckBox cboShowVMGrid;

		protected ASPxCheckBox cboShowVMGridExtraColumns;

		protected ASPxCheckBox cboShowVMGridFilters;

		protected ASPxCheckBox cboShowVMGridExport;

		protected ListBoxPicker GridDefaultColumns;

		protected ASPxCheckBox cboShowPendingRequestsGrid;

		protected ASPxCheckBox cboShowPendingRequestGridExport;

		protected ASPxCheckBox cboShowReclaimGrid;

		protected ASPxCheckBox cboShowReclaimColumns;

		protected ASPxCheckBox cboShowReclaimGridExport;

		protected ASPxCheckBox cboShowExpiringGrid;

		protected ASPxCheckBox cboShowExpiringGridExport;

		protected ASPxCheckBox cboShowRecentEventsGrid;

		protected ASPxCheckBox cboShowRecentEventsGridExport;

		protected ListBoxPicker RequestVMDefaultColumns;

		protected CoolButton btnReset;

		protected ASPxCallbackPanel IconPanel;

		protected ASPxRadioButtonList iconRadioButtonList;

		protected ASPxUploadControl iconUploadControl;

		protected UpdatePanel ProfileUpdatePanel;

		protected PlaceHolder EmailProfileForm;

		protected ASPxTextBox EmailProfileName;

		protected ASPxMemo EmailProfileDescription;

		protected ASPxTextBox EmailServerAddress;

		protected ASPxSpinEdit EmailServerPort;

		protected ASPxTextBox SubjectProductName;

		protected ASPxTextBox DefaultFromAddress;

		protected ASPxCheckBox EnableSSL;

		protected HtmlTableRow trCredentials;

		protected PopupPicker CredentialPopup;

		protected CoolButton DeleteEmailProfileButton;

		protected Panel divHidden;

		/// <summary>
		/// Prefix of each announcement's hidden field name; for example, an announcement named
		/// Welcome posts as msgWelcome.
		/// </summary>
		protected readonly string announcementKeyPrefix = "msg";
		/// <summary>
		/// Filled by OnLoad with announcements whose posted text differs from the stored one;
		/// ASP.NET runs OnLoad before click handlers, so btnOK_Click sees this list for the same
		/// request.
		/// </summary>
		protected readonly List<ManagementModel.Announcement> updatedAnnouncements = new List<ManagementModel.Announcement>();

		/// <summary>
		/// Field names offered in the request-VM picker; each name is also the resource key for its
		/// displayed title.
		/// </summary>
		internal static string[] RequestVirtualMachineAvailableFields =
		{
			"Type", "LeaseInDays", "ArchiveInDays", "MemoryInMB", "StorageInGB",
			"NumCpus", "CostDaily", "Description"
		};

		static string[] VirtualMachineGridDefaultColumns =
		{
			"Status", "Type", "Description", "ExpirationDate", "DestructionDate",
			"Owner", "OwnerExists", "IsMissing", "SourceVMTemplate", "Host", "Endpoint", "Group",
			"Reservation", "StoragePath", "NumCpus", "TotalMemoryInGB", "AllocatedStorageGB",
			"AvgCpuUsagePct", "AvgMemUsagePct", "AvgDiskUsageKBPerSec", "AvgNetUsageKBPerSec",
			"LastPowerOffDate", "LastPowerOnDate", "GuestOS", "GuestOSFamily", "LastLoggedOnDate",
			"LastLoggedOnUser", "HardwareName", "Vendor", "AssetTag", "DataCenter", "Row",
			"Rack", "CostProfile"
		};

		/// <summary>
		/// Pending logo bytes, null when no custom logo is pending; StoreLogoBytes(null) removes
		/// the entry rather than storing null.
		/// </summary>
		byte[] TempImage
		{
			get { return Session[ImageSessionKey] as byte[]; }
			set { Session[ImageSessionKey] = value; }
		}

		protected void btnEmailProfileDelete_Click(object sender, EventArgs e)
		{
			// Each click flips between showing and hiding the profile form; the button then reads
			// Delete while the form is visible and New while it is hidden.
			EmailProfileForm.Visible = !EmailProfileForm.Visible;
			// The credentials row is shown only when SSL is checked.
			trCredentials.Style["display"] = EnableSSL.Checked ? "table-row" : "none";

			DeleteEmailProfileButton.Text = EmailProfileForm.Visible ? Resources.Titles.Delete : Resources.Labels.New;

		}

		protected void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// Appearance is saved first; a false result stops before any UI or announcement
				// change is written.
				if (!SaveAppAppearance())
				{
					return;
				}

				SaveUICustomization();

				// Marks each announcement that OnLoad found edited, so the single SaveChanges
				// below writes them together.
				foreach (var announcement in updatedAnnouncements)
				{
					managementContext.UpdateObject(announcement);
				}

				managementContext.SaveChanges();

				// Drops the pending logo from Session only after everything was saved; if an
				// exception occurs earlier, the logo stays for another attempt.
				StoreLogoBytes(null);

				PostRequestAction();
			}
			catch (Exception ex)
			{
				// Any failure in the save chain is shown in the page banner, and the redirect is
				// not reached.
				Banner.AddLine(ex);
			}
		}

		protected void btnReset_Click(object sender, EventArgs e)
		{
			// Resets the cached object in place and attaches it to this request's context so
			// UpdateObject and SaveChanges persist it. It then stores the object in Application
			// state and reloads the controls from it.
			var cust = ManagementModel.ManagementModelCache.GetUICustomization();

			cust.showdashboard = true;
			cust.showvmgrid = true;

			cust.showvmgridfilters = false;
			cust.showvmgridexport = false;

			cust.showvmgridextracolumns = false;
			cust.vmgriddefaultcolumns = "Status,Type,Description,ExpirationDate,DestructionDate";

			cust.showpendinggrid = true;
			cust.showpendinggridexport = false;

			cust.showreclaimgrid = true;
			cust.showreclaimgridexport = false;

			cust.showreclaimcolumns = false;

			cust.showexpiregrid = true;
			cust.showexpiregridexport = false;

			cust.showrecentgrid = true;
			cust.showrecentgridexport = false;

			cust.requestvmshownfields = "Type,LeaseInDays,ArchiveInDays,MemoryInMB,StorageInGB,NumCpus,CostDaily,Description";
			// Stored as a list position, so 0 selects the first entry, My Machines, in
			// rblDefaultInitialPage.
			cust.defaultinitialpage = 0;

			managementContext.AttachTo("UICustomizations", cust);
			managementContext.UpdateObject(cust);
			managementContext.SaveChanges();

			Application["UICustomization"] = cust;

			LoadUICustomization(cust);
		}

		protected void FillLists()
		{
			// Each option's value is the field name, and its text is the Titles resource of the
			// same name.
			GridDefaultColumns.DataBind<string>(VirtualMachineGridDefaultColumns.Select(c => new { Value = c, Name = Resources.Titles.ResourceManager.GetString(c) }), "Value", "Name");
			RequestVMDefaultColumns.DataBind<string>(RequestVirtualMachineAvailableFields.Select(c => new { Value = c, Name = Resources.Titles.ResourceManager.GetString(c) }), "Value", "Name");

			rblDefaultInitialPage.Items.Clear();
			// Order matters because the saved setting is the item's position (0 to 3), not its
			// value (1 to 4).
			rblDefaultInitialPage.Items.Add(new ListEditItem(Resources.Titles.MyMachines, 1));
			rblDefaultInitialPage.Items.Add(new ListEditItem(Resources.Titles.Dashboard, 2));
			rblDefaultInitialPage.Items.Add(new ListEditItem(Resources.Titles.RequestNewVM, 3));
			rblDefaultInitialPage.Items.Add(new ListEditItem(Resources.Titles.Announcements, 4));
		}

		/// <summary>
		/// Copies a UICustomization into the controls; null flags show as unchecked, but both
		/// column lists and defaultinitialpage must be non-null because Split and .Value are used
		/// directly.
		/// </summary>
		protected void LoadUICustomization(ManagementModel.UICustomization ui)
		{
			cboShowDashboard.Checked = ui.showdashboard.GetValueOrDefault();

			cboShowVMGrid.Checked = ui.showvmgrid.GetValueOrDefault();
			cboShowVMGridFilters.Checked = ui.showvmgridfilters.GetValueOrDefault();
			cboShowVMGridExport.Checked = ui.showvmgridexport.GetValueOrDefault();
			cboShowVMGridExtraColumns.Checked = ui.showvmgridextracolumns.GetValueOrDefault();
			GridDefaultColumns.SetValues(ui.vmgriddefaultcolumns.Split(',').ToList());
			// The column list is disabled when extra columns are shown, matching the client script
			// set in InitControls.
			GridDefaultColumns.ListBox.ClientEnabled = !cboShowVMGridExtraColumns.Checked;

			cboShowPendingRequestsGrid.Checked = ui.showpendinggrid.GetValueOrDefault();
			cboShowPendingRequestGridExport.Checked = ui.showpendinggridexport.GetValueOrDefault();

			cboShowReclaimGrid.Checked = ui.showreclaimgrid.GetValueOrDefault();
			cboShowReclaimGridExport.Checked = ui.showreclaimgridexport.GetValueOrDefault();
			cboShowReclaimColumns.Checked = ui.showreclaimcolumns.GetValueOrDefault();

			cboShowExpiringGrid.Checked = ui.showexpiregrid.GetValueOrDefault();
			cboShowExpiringGridExport.Checked = ui.showexpiregridexport.GetValueOrDefault();

			cboShowRecentEventsGrid.Checked = ui.showrecentgrid.GetValueOrDefault();
			cboShowRecentEventsGridExport.Checked = ui.showrecentgridexport.GetValueOrDefault();

			RequestVMDefaultColumns.SetValues(ui.requestvmshownfields.Split(',').ToList());
			rblDefaultInitialPage.SelectedIndex = ui.defaultinitialpage.Value;

			// The hook runs last so derived pages can fill their own controls from the same
			// object.
			LoadCustomControls(ui);
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The context is fetched on every request before anything uses it, including click
			// handlers, which run after OnLoad.
			managementContext = this.Context.GetServiceContext<ManagementModelEntities>();

			InitControls();

			if (!IsPostBack)
			{
				FillLists();
				var ui = ManagementModel.ManagementModelCache.GetUICustomization();
				LoadUICustomization(ui);
			}

			var form = Request.Form;
			var list = managementContext.Announcements.ToList();
			// Sorting by name fixes the combo order, which also decides which announcement is the
			// first-item default.
			list.Sort((x, y) => string.Compare(x.Name, y.Name));
			cmbAnnouncement.Items.Clear();

			int i = 0;
			foreach (var ann in list)
			{
				// if the resource for this element doesn't exist, use the name from the database.

				var abstractName = (string) Resources.Titles.ResourceManager.GetObject("Announcement" + ann.Name) ?? ann.Name;

				cmbAnnouncement.Items.Add(abstractName, ann.Name);

				// message (at least initially) comes from local database.  Overwrite with anything we find
				// in Request.Form (which will be submitted if the user already edited the message).

				var b = new SimpleHidden(announcementKeyPrefix + ann.Name);
				divHidden.Controls.Add(b);
				// Posted HTML is normalised by CorrectHtml before the comparison; a blank or
				// unchanged value keeps the stored message. On a first GET the field is absent, so
				// nothing is marked as updated.
				var msg = ASPxHtmlEditor.CorrectHtml(form[b.Name], false, false, false, true, true);
				if (!string.IsNullOrWhiteSpace(msg) && msg != ann.Message)
				{
					ann.Message = msg;
					updatedAnnouncements.Add(ann);
				}
				// The hidden field is refilled with the current message so an edit survives the
				// next postback.
				b.Value = ann.Message;

				// The first item is selected at i == 0, and a later Welcome entry overrides that
				// choice.
				if (i == 0 || ann.Name == defaultSelectedAnnouncement)
				{
					cmbAnnouncement.SelectedIndex = i;
					editor.Html = ann.Message;
				}
				++i;
			}

			// Only the first email profile, with its credential loaded, is used; IsNew is true
			// when none exists.
			EmailProfile = (managementContext.EmailProfiles
				.Expand(ep => ep.Credential)
				.Where(ep => true))
				.FirstOrDefault();
			IsNew = EmailProfile == null;

			if (!IsPostBack)
			{
				cboEnableStaticIP.Checked = false;
				cboEnableFlexClone.Checked = false;
				cboEnableComplexApprovals.Checked = false;
				cboEnableSnapshotManagement.Checked = true;
				// These defaults stay when no appearance is cached or when its stored page size
				// falls outside 10–100.
				spPagingSize.Number = 25;

				var app = ManagementModel.ManagementModelCache.GetAppAppearance();
				if (app != null)
				{
					txtApplicationName.Text = app.AppName;

					// The cached logo is copied into Session so the preview and a later save both
					// use it; a null logo clears any leftover pending logo.
					StoreLogoBytes(app.Logo);
					SetImage();

					cboEnableStaticIP.Checked = app.EnableStaticIPv4Service;
					cboEnableFlexClone.Checked = app.EnableFlexCloneProvisioning;
					cboEnableComplexApprovals.Checked = app.EnableComplexApprovals;
					cboEnableSnapshotManagement.Checked = app.EnableSnapshotManagement;

					if (10 <= app.DefaultGridPageSize && 100 >= app.DefaultGridPageSize)
					{
						spPagingSize.Number = app.DefaultGridPageSize;
					}
				}

				LoadBlueprintIcons(managementContext);
			}
		}

		/// <summary>
		/// Puts each icon's bytes in Session under its id and adds a text-less radio item whose
		/// image URL is built from that same id.
		/// </summary>
		private void LoadBlueprintIcons(ManagementModelEntities managementContext)
		{
			var icons = managementContext.DisplayIcons.ToList();
			iconRadioButtonList.Items.Clear();
			foreach (var icon in icons)
			{
				Session[icon.DisplayIconId.ToString()] = icon.Content;
				string imgUrl = UrlUtility.MakeDynamicImageUrl(Context, icon.DisplayIconId.ToString());
				iconRadioButtonList.Items.Add(string.Empty, icon.DisplayIconId, imgUrl);
			}

			iconRadioButtonList.DataBind();
		}

		/// <summary>
		/// Callback for the logo panel: the parameter Default discards the pending logo, so
		/// SetImage falls back to the master page logo; any other parameter just refreshes the
		/// preview.
		/// </summary>
		protected void Panel_Callback(object sender, CallbackEventArgsBase e)
		{
			if (e.Parameter == "Default")
			{
				StoreLogoBytes(null);
			}

			SetImage();
		}

		/// <summary>
		/// Reloads icons from the database, which picks up icons added by IconUploadComplete.
		/// </summary>
		protected void IconPanel_Callback(object sender, CallbackEventArgsBase e)
		{
			LoadBlueprintIcons(managementContext);
		}

		protected bool SaveAppAppearance()
		{
			var app = ManagementModel.ManagementModelCache.GetAppAppearance();

			// A null TempImage clears the stored logo; this is how the Default button takes effect
			// on save.
			app.Logo = TempImage;
			app.AppName = txtApplicationName.Text;

			app.EnableStaticIPv4Service = cboEnableStaticIP.Checked;
			app.EnableFlexCloneProvisioning = cboEnableFlexClone.Checked;
			app.EnableComplexApprovals = cboEnableComplexApprovals.Checked;
			app.EnableSnapshotManagement = cboEnableSnapshotManagement.Checked;

			int newPageSize;
			// The value is parsed from its string form; if parsing fails, the stored page size
			// stays unchanged.
			if(int.TryParse(spPagingSize.Value.ToString(), out newPageSize))
			{
				app.DefaultGridPageSize = newPageSize;
			}

			ManagementModel.ManagementModelCache.SetAppAppearance(app);

			return true;
		}

		protected void SaveUICustomization()
		{
			var ui = ManagementModel.ManagementModelCache.GetUICustomization();

			ui.showdashboard = cboShowDashboard.Checked;
			ui.showvmgrid = cboShowVMGrid.Checked;
			ui.showvmgridfilters = cboShowVMGridFilters.Checked;
			ui.showvmgridexport = cboShowVMGridExport.Checked;
			ui.showvmgridextracolumns = cboShowVMGridExtraColumns.Checked;
			ui.vmgriddefaultcolumns = string.Join(",", GridDefaultColumns.GetValues<string>());
			ui.showpendinggrid = cboShowPendingRequestsGrid.Checked;
			ui.showpendinggridexport = cboShowPendingRequestGridExport.Checked;

			ui.showreclaimgrid = cboShowReclaimGrid.Checked;
			ui.showreclaimgridexport = cboShowReclaimGridExport.Checked;
			ui.showreclaimcolumns = cboShowReclaimColumns.Checked;

			ui.showexpiregrid = cboShowExpiringGrid.Checked;
			ui.showexpiregridexport = cboShowExpiringGridExport.Checked;

			ui.showrecentgrid = cboShowRecentEventsGrid.Checked;
			ui.showrecentgridexport = cboShowRecentEventsGridExport.Checked;

			ui.requestvmshownfields = string.Join(",", RequestVMDefaultColumns.GetValues<string>());
			// Saves the selected item's position, which LoadUICustomization reads back as
			// SelectedIndex.
			ui.defaultinitialpage = rblDefaultInitialPage.SelectedItem.Index;

			SaveCustomControls(ui);

			ManagementModel.ManagementModelCache.SetUICustomization(ui);
		}

		protected void SetImage()
		{
			if(TempImage == null)
			{
				// With no pending logo, the preview shows the master page's default logo at that
				// logo's own size.
				var logo = ((RootMasterPage)Master.Master).DefaultPageLogo;
				SetImage(logo.Url, logo.Width, logo.Height);
				return;
			}
			// The bytes are decoded only to read the width and height for the preview.
			var image = Image.FromStream(new MemoryStream(TempImage));

			string imgUrl = UrlUtility.MakeDynamicImageUrl(Context, ImageSessionKey);
			SetImage(imgUrl, image.Width, image.Height);
		}

		protected void SetImage(string url, int width, int height)
		{
			previewImage.ImageUrl = url;
			previewImage.Width = width;
			previewImage.Height = height;
		}

		protected void Upload_FileUploadComplete(object sender, FileUploadCompleteEventArgs e)
		{
			UploadedFile file = e.UploadedFile;
			using (var img = Image.FromStream(file.FileContent))
			{
				var maxHeight = ((RootMasterPage) Master.Master).MaxLogoHeight;

				// if image is less than the max height, store it directly, otherwise thumbnail it.

				if (img.Height > maxHeight)
				{
					// Computes the thumbnail width that keeps the aspect ratio, using integer
					// math: maxHeight 60 and a 300x120 upload give 60*300/120 = 150, so the
					// thumbnail is 150x60.
					var ratio = maxHeight*img.Width/img.Height;

					using (var tn = img.GetThumbnailImage(ratio, maxHeight, null, IntPtr.Zero))
					{
						StoreLogo(tn);
					}
				}
				else
				{
					StoreLogo(img);
				}
			}
		}

		protected void IconUploadComplete(object sender, FileUploadCompleteEventArgs e)
		{
			UploadedFile file = e.UploadedFile;
			using (var img = Image.FromStream(file.FileContent))
			{
				// Icons must be exactly 32x32; any other size marks the upload invalid and shows a
				// message.
				if (img.Height != 32 || img.Width != 32)
				{
					e.IsValid = false;
					e.ErrorText = Resources.Messages.Icon32x32;
					return;
				}

				var managementContext = this.Context.GetServiceContext<ManagementModelEntities>();
				var md5Hasher = MD5.Create();

				// The MD5 of the raw bytes detects duplicates, and an icon with an existing hash
				// is rejected.
				var iconHash = md5Hasher.ComputeHash(file.FileBytes);
				if(managementContext.DisplayIcons.Where(di => di.Hash == iconHash).Count() > 0)
				{
					e.IsValid = false;
					e.ErrorText = Resources.Messages.IconAlreadyExists;
					return;
				}
				
				// New icons get a fresh Guid and are saved at once, independent of the OK button.
				var newIcon = new ManagementModel.DisplayIcon{
					DisplayIconId = Guid.NewGuid(),
					Hash = iconHash,
					Content = file.FileBytes
				};
				managementContext.AddToDisplayIcons(newIcon);
				managementContext.SaveChanges();
			}
		}

		void InitControls()
		{
			// The script below calls the list by this client name to enable or disable it.
			GridDefaultColumns.ListBox.ClientInstanceName = "gridDefaultColumns";
			cboShowVMGridExtraColumns.ClientSideEvents.CheckedChanged = "function(s, e) { gridDefaultColumns.SetEnabled(!s.GetChecked()); }";
		}

		void StoreLogo(Image logo)
		{
			// Re-encodes any image as PNG before storing it; a null image clears the pending logo.
			byte[] bytes = null;
			
			if (logo != null)
			{
				using (var ms = new MemoryStream())
				{
					logo.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
					bytes = ms.ToArray();
				}
			}

			StoreLogoBytes(bytes);
		}

		void StoreLogoBytes(byte[] logo)
		{
			if (logo == null)
			{
				Session.Remove(ImageSessionKey);
				return;
			}

			TempImage = logo;
		}

		/// <summary>
		/// Empty hooks that derived pages override to load or save extra settings on the same
		/// UICustomization object.
		/// </summary>
		protected virtual void LoadCustomControls(ManagementModel.UICustomization ui)
		{
		}

		protected virtual void SaveCustomControls(ManagementModel.UICustomization ui)
		{
		}

		protected virtual void PostRequestAction()
		{
			// Runs after a successful save and, by default, redirects to the site home page.
			Response.Redirect("~/Default.aspx");
		}
	}
}
