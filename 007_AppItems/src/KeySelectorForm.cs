/*
 * Dialog that lets the user pick a key or certificate from Windows user or system certificate
 * stores, PFX, PEM or PPK files, certificate files, or SSH public keys, each on its own tab. A
 * backend object created in the constructor reports results back through the ISelectorEvents
 * callbacks. Those callbacks append to the shared storeNames and certEntries lists, which
 * LoadStores and LoadCertificates clear, fill and drain into the combo boxes and list views. The
 * chosen item is kept in currentEntry, and whenever one is set the OK and Clear buttons are
 * enabled. ShowEntry reopens the right tab and reselects an earlier entry by its numeric format
 * code. Path boxes wipe their password and loaded data on every text change, so callers must
 * assign a path before its password.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Items
{
	/// <summary>
	/// Implements ISelectorEvents so the backend can call back into this form. Only FireCertList
	/// and FireStoreList have bodies.
	/// </summary>
	internal class KeySelectorForm : System.Windows.Forms.Form, ISelectorEvents
	{
		protected System.Windows.Forms.CheckBox ShowPasswordCheck;
		protected System.Windows.Forms.Label KeyFileInfoLabel;
		/// <summary>
		/// Hides Form.CancelButton with a field of the same name. InitializeComponent assigns
		/// base.CancelButton explicitly so Escape still maps to this button.
		/// </summary>
		protected new System.Windows.Forms.Button CancelButton;
		protected System.Windows.Forms.Button OkButton;
		protected System.Windows.Forms.Button ClearButton;
		protected System.Windows.Forms.TabControl MainTabs;
		protected System.Windows.Forms.TabPage SystemStoreTab;
		protected System.Windows.Forms.TabPage UserStoreTab;
		protected System.Windows.Forms.TabPage PfxTab;
		protected System.Windows.Forms.TabPage PemTab;
		protected System.Windows.Forms.TabPage PpkTab;
		protected System.Windows.Forms.TabPage PublicKeyTab;
		protected System.Windows.Forms.TabPage SshPublicKeyTab;
		protected System.Windows.Forms.TabPage KeyFileTab;
		protected System.Windows.Forms.GroupBox SystemStoreGroup;
		protected System.Windows.Forms.GroupBox SystemCertificatesGroup;
		protected System.Windows.Forms.ComboBox SystemStoreCombo;
		protected System.Windows.Forms.ListView SystemCertList;
		protected System.Windows.Forms.ColumnHeader SystemIssuedToHeader;
		protected System.Windows.Forms.ColumnHeader SystemIssuedByHeader;
		protected System.Windows.Forms.ColumnHeader SystemExpirationHeader;
		protected System.Windows.Forms.GroupBox UserCertificatesGroup;
		protected System.Windows.Forms.ListView UserCertList;
		protected System.Windows.Forms.ColumnHeader UserIssuedToHeader;
		protected System.Windows.Forms.ColumnHeader UserIssuedByHeader;
		protected System.Windows.Forms.ColumnHeader UserExpirationHeader;
		protected System.Windows.Forms.GroupBox UserStoreGroup;
		protected System.Windows.Forms.ComboBox UserStoreCombo;
		protected System.Windows.Forms.GroupBox UserAccountGroup;
		protected System.Windows.Forms.GroupBox PfxCertificatesGroup;
		protected System.Windows.Forms.ListView PfxCertList;
		protected System.Windows.Forms.ColumnHeader PfxIssuedToHeader;
		protected System.Windows.Forms.ColumnHeader PfxIssuedByHeader;
		protected System.Windows.Forms.ColumnHeader PfxExpirationHeader;
		protected System.Windows.Forms.GroupBox PfxFileGroup;
		protected System.Windows.Forms.Button PfxOpenButton;
		protected System.Windows.Forms.GroupBox PemKeyGroup;
		protected System.Windows.Forms.TextBox PemKeyText;
		protected System.Windows.Forms.GroupBox PpkKeyGroup;
		protected System.Windows.Forms.TextBox PpkKeyText;
		protected System.Windows.Forms.TextBox PfxFileText;
		protected System.Windows.Forms.GroupBox PublicKeyDataGroup;
		protected System.Windows.Forms.TextBox PublicKeyDataText;
		protected System.Windows.Forms.GroupBox PublicKeyGroup;
		protected System.Windows.Forms.Button PublicKeyOpenButton;
		protected System.Windows.Forms.Button PublicKeyBrowseButton;
		protected System.Windows.Forms.TextBox PublicKeyFileText;
		protected System.Windows.Forms.OpenFileDialog FileDialog;
		protected System.Windows.Forms.Label UserNameLabel;
		protected System.Windows.Forms.Button ChangeUserButton;
		protected System.Windows.Forms.Label PfxPasswordLabel;
		protected System.Windows.Forms.TextBox PfxPasswordText;
		protected System.Windows.Forms.Label PfxLocationLabel;
		protected System.Windows.Forms.GroupBox PemFileGroup;
		protected System.Windows.Forms.Label PemPasswordLabel;
		protected System.Windows.Forms.TextBox PemPasswordText;
		protected System.Windows.Forms.Label PemLocationLabel;
		protected System.Windows.Forms.Button PemOpenButton;
		protected System.Windows.Forms.TextBox PemPathText;
		protected System.Windows.Forms.Button PemBrowseButton;
		protected System.Windows.Forms.GroupBox PpkFileGroup;
		protected System.Windows.Forms.Label PpkPasswordLabel;
		protected System.Windows.Forms.TextBox PpkPasswordText;
		protected System.Windows.Forms.Label PpkLocationLabel;
		protected System.Windows.Forms.Button PpkOpenButton;
		protected System.Windows.Forms.TextBox PpkPathText;
		protected System.Windows.Forms.Button PpkBrowseButton;
		protected System.Windows.Forms.GroupBox SshKeyDataGroup;
		protected System.Windows.Forms.TextBox SshKeyDataText;
		protected System.Windows.Forms.GroupBox SshKeyGroup;
		protected System.Windows.Forms.Button SshKeyOpenButton;
		protected System.Windows.Forms.Button SshKeyBrowseButton;
		protected System.Windows.Forms.TextBox SshKeyFileText;
		protected System.Windows.Forms.GroupBox KeyFileGroup;
		protected System.Windows.Forms.Label KeyFilePasswordLabel;
		protected System.Windows.Forms.TextBox KeyFilePasswordText;
		protected System.Windows.Forms.Label KeyFileLocationLabel;
		protected System.Windows.Forms.Button KeyFileOpenButton;
		protected System.Windows.Forms.TextBox KeyFilePathText;
		protected System.Windows.Forms.Button KeyFileBrowseButton;
		protected System.Windows.Forms.GroupBox KeyDataGroup;
		protected System.Windows.Forms.Label KeyFormatLabel;
		protected System.Windows.Forms.TextBox KeyFormatText;
		protected System.Windows.Forms.TextBox KeyDataText;

		/// <summary>
		/// Handed to UserChangeDialog through GetResourceManager.
		/// </summary>
		private System.Resources.ResourceManager resourceManager;
		/// <summary>
		/// Parses a "dd-MMM-yyyy HH:mm:ss" string with invariant month names and returns the short
		/// date in the current culture. ParseExact throws FormatException on any other layout,
		/// which then escapes from LoadCertificates.
		/// </summary>
		private static string FormatDate(string value)
		{
			return System.DateTime.ParseExact(value, "dd-MMM-yyyy HH:mm:ss", InvariantFormat).ToShortDateString();
		}
		public KeySelectorForm() : this(false)
		{
		}
		/// <summary>
		/// The selection that GetCurrentEntry returns. It is set by SelectEntry, OnCertListClick
		/// and the Show*Entry methods, and cleared by OnClearClick or an empty data box.
		/// </summary>
		private KeyEntry currentEntry = null;
		private CertificateBackend backend = null;
		private UserAccountStore userStore = null;

		/// <summary>
		/// Buffer filled only by FireCertList. LoadCertificates clears it before and after each
		/// load.
		/// </summary>
		private System.Collections.ArrayList certEntries = new System.Collections.ArrayList();
		/// <summary>
		/// Buffer filled only by FireStoreList. LoadStores clears it before and after each load.
		/// </summary>
		private System.Collections.ArrayList storeNames = new System.Collections.ArrayList();
		private bool privateKeyMode = false;

		public KeySelectorForm(bool privateKeyOnly)
		{
			// Must be set before any load, because FireCertList consults it to drop certificates.
			this.privateKeyMode = privateKeyOnly;

			this.InitializeComponent();
			
			// Init Vars
			this.backend = new CertificateBackend(this, this);
			this.userStore = new UserAccountStore();

			// Hide Unused Tabs
			this.MainTabs.TabPages.Remove(this.KeyFileTab);
			if (this.privateKeyMode)
			{
				this.Name = "PrivateKeySelectorForm";
				this.Text = "Select a Private Key";

				this.MainTabs.TabPages.Remove(this.PublicKeyTab);
				this.MainTabs.TabPages.Remove(this.SshPublicKeyTab);
			}
			
			// The explicit OnTabChanged call makes the user stores load whether or not this
			// assignment raised SelectedIndexChanged.
			this.MainTabs.SelectedTab = UserStoreTab;
			this.OnTabChanged(null, null);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeySelectorForm));
			this.CancelButton = new System.Windows.Forms.Button();
			this.OkButton = new System.Windows.Forms.Button();
			this.ClearButton = new System.Windows.Forms.Button();
			this.FileDialog = new System.Windows.Forms.OpenFileDialog();
			this.MainTabs = new System.Windows.Forms.TabControl();
			this.SystemStoreTab = new System.Windows.Forms.TabPage();
			this.SystemCertificatesGroup = new System.Windows.Forms.GroupBox();
			this.SystemCertList = new System.Windows.Forms.ListView();
			this.SystemIssuedToHeader = new System.Windows.Forms.ColumnHeader();
			this.SystemIssuedByHeader = new System.Windows.Forms.ColumnHeader();
			this.SystemExpirationHeader = new System.Windows.Forms.ColumnHeader();
			this.SystemStoreGroup = new System.Windows.Forms.GroupBox();
			this.SystemStoreCombo = new System.Windows.Forms.ComboBox();
			this.UserStoreTab = new System.Windows.Forms.TabPage();
			this.UserAccountGroup = new System.Windows.Forms.GroupBox();
			this.UserNameLabel = new System.Windows.Forms.Label();
			this.ChangeUserButton = new System.Windows.Forms.Button();
			this.UserCertificatesGroup = new System.Windows.Forms.GroupBox();
			this.UserCertList = new System.Windows.Forms.ListView();
			this.UserIssuedToHeader = new System.Windows.Forms.ColumnHeader();
			this.UserIssuedByHeader = new System.Windows.Forms.ColumnHeader();
			this.UserExpirationHeader = new System.Windows.Forms.ColumnHeader();
			this.UserStoreGroup = new System.Windows.Forms.GroupBox();
			this.UserStoreCombo = new System.Windows.Forms.ComboBox();
			this.PfxTab = new System.Windows.Forms.TabPage();
			this.PfxCertificatesGroup = new System.Windows.Forms.GroupBox();
			this.PfxCertList = new System.Windows.Forms.ListView();
			this.PfxIssuedToHeader = new System.Windows.Forms.ColumnHeader();
			this.PfxIssuedByHeader = new System.Windows.Forms.ColumnHeader();
			this.PfxExpirationHeader = new System.Windows.Forms.ColumnHeader();
			this.PfxFileGroup = new System.Windows.Forms.GroupBox();
			this.ShowPasswordCheck = new System.Windows.Forms.CheckBox();
			this.PfxPasswordLabel = new System.Windows.Forms.Label();
			this.PfxFileText = new System.Windows.Forms.TextBox();
			this.PfxPasswordText = new System.Windows.Forms.TextBox();
			this.PfxOpenButton = new System.Windows.Forms.Button();
			this.PfxLocationLabel = new System.Windows.Forms.Label();
			this.PemTab = new System.Windows.Forms.TabPage();
			this.PemFileGroup = new System.Windows.Forms.GroupBox();
			this.PemPasswordLabel = new System.Windows.Forms.Label();
			this.PemPasswordText = new System.Windows.Forms.TextBox();
			this.PemLocationLabel = new System.Windows.Forms.Label();
			this.PemOpenButton = new System.Windows.Forms.Button();
			this.PemPathText = new System.Windows.Forms.TextBox();
			this.PemBrowseButton = new System.Windows.Forms.Button();
			this.PemKeyGroup = new System.Windows.Forms.GroupBox();
			this.PemKeyText = new System.Windows.Forms.TextBox();
			this.PpkTab = new System.Windows.Forms.TabPage();
			this.PpkFileGroup = new System.Windows.Forms.GroupBox();
			this.PpkPasswordLabel = new System.Windows.Forms.Label();
			this.PpkPasswordText = new System.Windows.Forms.TextBox();
			this.PpkLocationLabel = new System.Windows.Forms.Label();
			this.PpkOpenButton = new System.Windows.Forms.Button();
			this.PpkPathText = new System.Windows.Forms.TextBox();
			this.PpkBrowseButton = new System.Windows.Forms.Button();
			this.PpkKeyGroup = new System.Windows.Forms.GroupBox();
			this.PpkKeyText = new System.Windows.Forms.TextBox();
			this.PublicKeyTab = new System.Windows.Forms.TabPage();
			this.PublicKeyDataGroup = new System.Windows.Forms.GroupBox();
			this.PublicKeyDataText = new System.Windows.Forms.TextBox();
			this.PublicKeyGroup = new System.Windows.Forms.GroupBox();
			this.PublicKeyOpenButton = new System.Windows.Forms.Button();
			this.PublicKeyFileText = new System.Windows.Forms.TextBox();
			this.PublicKeyBrowseButton = new System.Windows.Forms.Button();
			this.SshPublicKeyTab = new System.Windows.Forms.TabPage();
			this.SshKeyGroup = new System.Windows.Forms.GroupBox();
			this.SshKeyOpenButton = new System.Windows.Forms.Button();
			this.SshKeyFileText = new System.Windows.Forms.TextBox();
			this.SshKeyBrowseButton = new System.Windows.Forms.Button();
			this.SshKeyDataGroup = new System.Windows.Forms.GroupBox();
			this.SshKeyDataText = new System.Windows.Forms.TextBox();
			this.KeyFileTab = new System.Windows.Forms.TabPage();
			this.KeyFileGroup = new System.Windows.Forms.GroupBox();
			this.KeyFilePasswordLabel = new System.Windows.Forms.Label();
			this.KeyFilePasswordText = new System.Windows.Forms.TextBox();
			this.KeyFileLocationLabel = new System.Windows.Forms.Label();
			this.KeyFileOpenButton = new System.Windows.Forms.Button();
			this.KeyFilePathText = new System.Windows.Forms.TextBox();
			this.KeyFileBrowseButton = new System.Windows.Forms.Button();
			this.KeyDataGroup = new System.Windows.Forms.GroupBox();
			this.KeyFormatLabel = new System.Windows.Forms.Label();
			this.KeyFormatText = new System.Windows.Forms.TextBox();
			this.KeyDataText = new System.Windows.Forms.TextBox();
			this.KeyFileInfoLabel = new System.Windows.Forms.Label();
			this.MainTabs.SuspendLayout();
			this.SystemStoreTab.SuspendLayout();
			this.SystemCertificatesGroup.SuspendLayout();
			this.SystemStoreGroup.SuspendLayout();
			this.UserStoreTab.SuspendLayout();
			this.UserAccountGroup.SuspendLayout();
			this.UserCertificatesGroup.SuspendLayout();
			this.UserStoreGroup.SuspendLayout();
			this.PfxTab.SuspendLayout();
			this.PfxCertificatesGroup.SuspendLayout();
			this.PfxFileGroup.SuspendLayout();
			this.PemTab.SuspendLayout();
			this.PemFileGroup.SuspendLayout();
			this.PemKeyGroup.SuspendLayout();
			this.PpkTab.SuspendLayout();
			this.PpkFileGroup.SuspendLayout();
			this.PpkKeyGroup.SuspendLayout();
			this.PublicKeyTab.SuspendLayout();
			this.PublicKeyDataGroup.SuspendLayout();
			this.PublicKeyGroup.SuspendLayout();
			this.SshPublicKeyTab.SuspendLayout();
			this.SshKeyGroup.SuspendLayout();
			this.SshKeyDataGroup.SuspendLayout();
			this.KeyFileTab.SuspendLayout();
			this.KeyFileGroup.SuspendLayout();
			this.KeyDataGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// CancelButton
			// 
			this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(525, 334);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size(75, 23);
			this.CancelButton.TabIndex = 6;
			this.CancelButton.Text = "&Cancel";
			// 
			// OkButton
			// 
			this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Enabled = false;
			this.OkButton.Location = new System.Drawing.Point(444, 334);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 5;
			this.OkButton.Text = "&OK";
			// 
			// ClearButton
			// 
			this.ClearButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.ClearButton.Enabled = false;
			this.ClearButton.Location = new System.Drawing.Point(12, 334);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size(75, 23);
			this.ClearButton.TabIndex = 6;
			this.ClearButton.Text = "Clea&r";
			this.ClearButton.Click += new System.EventHandler(this.OnClearClick);
			// 
			// MainTabs
			// 
			this.MainTabs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.MainTabs.Controls.Add(this.SystemStoreTab);
			this.MainTabs.Controls.Add(this.UserStoreTab);
			this.MainTabs.Controls.Add(this.PfxTab);
			this.MainTabs.Controls.Add(this.PemTab);
			this.MainTabs.Controls.Add(this.PpkTab);
			this.MainTabs.Controls.Add(this.PublicKeyTab);
			this.MainTabs.Controls.Add(this.SshPublicKeyTab);
			this.MainTabs.Controls.Add(this.KeyFileTab);
			this.MainTabs.Location = new System.Drawing.Point(12, 12);
			this.MainTabs.Name = "MainTabs";
			this.MainTabs.SelectedIndex = 0;
			this.MainTabs.Size = new System.Drawing.Size(588, 316);
			this.MainTabs.TabIndex = 7;
			this.MainTabs.SelectedIndexChanged += new System.EventHandler(this.OnTabChanged);
			// 
			// SystemStoreTab
			// 
			this.SystemStoreTab.Controls.Add(this.SystemCertificatesGroup);
			this.SystemStoreTab.Controls.Add(this.SystemStoreGroup);
			this.SystemStoreTab.Location = new System.Drawing.Point(4, 22);
			this.SystemStoreTab.Name = "SystemStoreTab";
			this.SystemStoreTab.Size = new System.Drawing.Size(580, 290);
			this.SystemStoreTab.TabIndex = 0;
			this.SystemStoreTab.Text = "System Store";
			// 
			// SystemCertificatesGroup
			// 
			this.SystemCertificatesGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SystemCertificatesGroup.Controls.Add(this.SystemCertList);
			this.SystemCertificatesGroup.Location = new System.Drawing.Point(3, 55);
			this.SystemCertificatesGroup.Name = "SystemCertificatesGroup";
			this.SystemCertificatesGroup.Size = new System.Drawing.Size(574, 232);
			this.SystemCertificatesGroup.TabIndex = 1;
			this.SystemCertificatesGroup.TabStop = false;
			this.SystemCertificatesGroup.Text = "Certificates";
			// 
			// SystemCertList
			// 
			this.SystemCertList.AllowColumnReorder = true;
			this.SystemCertList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SystemCertList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.SystemIssuedToHeader,
																				this.SystemIssuedByHeader,
																				this.SystemExpirationHeader});
			this.SystemCertList.FullRowSelect = true;
			this.SystemCertList.HideSelection = false;
			this.SystemCertList.Location = new System.Drawing.Point(6, 19);
			this.SystemCertList.MultiSelect = false;
			this.SystemCertList.Name = "SystemCertList";
			this.SystemCertList.Size = new System.Drawing.Size(562, 207);
			this.SystemCertList.TabIndex = 0;
			this.SystemCertList.UseCompatibleStateImageBehavior = false;
			this.SystemCertList.View = System.Windows.Forms.View.Details;
			this.SystemCertList.Click += new System.EventHandler(this.OnCertListClick);
			// 
			// SystemIssuedToHeader
			// 
			this.SystemIssuedToHeader.Text = "Issued To";
			this.SystemIssuedToHeader.Width = 204;
			// 
			// SystemIssuedByHeader
			// 
			this.SystemIssuedByHeader.Text = "Issued By";
			this.SystemIssuedByHeader.Width = 204;
			// 
			// SystemExpirationHeader
			// 
			this.SystemExpirationHeader.Text = "Expiration Date";
			this.SystemExpirationHeader.Width = 150;
			// 
			// SystemStoreGroup
			// 
			this.SystemStoreGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SystemStoreGroup.Controls.Add(this.SystemStoreCombo);
			this.SystemStoreGroup.Location = new System.Drawing.Point(3, 3);
			this.SystemStoreGroup.Name = "SystemStoreGroup";
			this.SystemStoreGroup.Size = new System.Drawing.Size(574, 46);
			this.SystemStoreGroup.TabIndex = 0;
			this.SystemStoreGroup.TabStop = false;
			this.SystemStoreGroup.Text = "Store";
			// 
			// SystemStoreCombo
			// 
			this.SystemStoreCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SystemStoreCombo.Location = new System.Drawing.Point(6, 19);
			this.SystemStoreCombo.Name = "SystemStoreCombo";
			this.SystemStoreCombo.Size = new System.Drawing.Size(562, 21);
			this.SystemStoreCombo.TabIndex = 0;
			this.SystemStoreCombo.SelectedIndexChanged += new System.EventHandler(this.OnSystemStoreChanged);
			// 
			// UserStoreTab
			// 
			this.UserStoreTab.Controls.Add(this.UserAccountGroup);
			this.UserStoreTab.Controls.Add(this.UserCertificatesGroup);
			this.UserStoreTab.Controls.Add(this.UserStoreGroup);
			this.UserStoreTab.Location = new System.Drawing.Point(4, 22);
			this.UserStoreTab.Name = "UserStoreTab";
			this.UserStoreTab.Size = new System.Drawing.Size(580, 290);
			this.UserStoreTab.TabIndex = 1;
			this.UserStoreTab.Text = "User Store";
			// 
			// UserAccountGroup
			// 
			this.UserAccountGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.UserAccountGroup.Controls.Add(this.UserNameLabel);
			this.UserAccountGroup.Controls.Add(this.ChangeUserButton);
			this.UserAccountGroup.Location = new System.Drawing.Point(329, 3);
			this.UserAccountGroup.Name = "UserAccountGroup";
			this.UserAccountGroup.Size = new System.Drawing.Size(248, 46);
			this.UserAccountGroup.TabIndex = 1;
			this.UserAccountGroup.TabStop = false;
			this.UserAccountGroup.Text = "User Account";
			// 
			// UserNameLabel
			// 
			this.UserNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UserNameLabel.Location = new System.Drawing.Point(6, 22);
			this.UserNameLabel.Name = "UserNameLabel";
			this.UserNameLabel.Size = new System.Drawing.Size(155, 18);
			this.UserNameLabel.TabIndex = 0;
			this.UserNameLabel.Text = "Current User";
			// 
			// ChangeUserButton
			// 
			this.ChangeUserButton.Location = new System.Drawing.Point(167, 17);
			this.ChangeUserButton.Name = "ChangeUserButton";
			this.ChangeUserButton.Size = new System.Drawing.Size(75, 23);
			this.ChangeUserButton.TabIndex = 1;
			this.ChangeUserButton.Text = "Change...";
			this.ChangeUserButton.Click += new System.EventHandler(this.OnChangeUserClick);
			// 
			// UserCertificatesGroup
			// 
			this.UserCertificatesGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UserCertificatesGroup.Controls.Add(this.UserCertList);
			this.UserCertificatesGroup.Location = new System.Drawing.Point(3, 55);
			this.UserCertificatesGroup.Name = "UserCertificatesGroup";
			this.UserCertificatesGroup.Size = new System.Drawing.Size(574, 232);
			this.UserCertificatesGroup.TabIndex = 2;
			this.UserCertificatesGroup.TabStop = false;
			this.UserCertificatesGroup.Text = "Certificates";
			// 
			// UserCertList
			// 
			this.UserCertList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UserCertList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.UserIssuedToHeader,
																				this.UserIssuedByHeader,
																				this.UserExpirationHeader});
			this.UserCertList.FullRowSelect = true;
			this.UserCertList.HideSelection = false;
			this.UserCertList.Location = new System.Drawing.Point(6, 19);
			this.UserCertList.MultiSelect = false;
			this.UserCertList.Name = "UserCertList";
			this.UserCertList.Size = new System.Drawing.Size(562, 207);
			this.UserCertList.TabIndex = 0;
			this.UserCertList.UseCompatibleStateImageBehavior = false;
			this.UserCertList.View = System.Windows.Forms.View.Details;
			this.UserCertList.Click += new System.EventHandler(this.OnCertListClick);
			// 
			// UserIssuedToHeader
			// 
			this.UserIssuedToHeader.Text = "Issued To";
			this.UserIssuedToHeader.Width = 204;
			// 
			// UserIssuedByHeader
			// 
			this.UserIssuedByHeader.Text = "Issued By";
			this.UserIssuedByHeader.Width = 204;
			// 
			// UserExpirationHeader
			// 
			this.UserExpirationHeader.Text = "Expiration Date";
			this.UserExpirationHeader.Width = 150;
			// 
			// UserStoreGroup
			// 
			this.UserStoreGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UserStoreGroup.Controls.Add(this.UserStoreCombo);
			this.UserStoreGroup.Location = new System.Drawing.Point(3, 3);
			this.UserStoreGroup.Name = "UserStoreGroup";
			this.UserStoreGroup.Size = new System.Drawing.Size(320, 46);
			this.UserStoreGroup.TabIndex = 0;
			this.UserStoreGroup.TabStop = false;
			this.UserStoreGroup.Text = "Store";
			// 
			// UserStoreCombo
			// 
			this.UserStoreCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UserStoreCombo.Location = new System.Drawing.Point(6, 19);
			this.UserStoreCombo.Name = "UserStoreCombo";
			this.UserStoreCombo.Size = new System.Drawing.Size(308, 21);
			this.UserStoreCombo.TabIndex = 0;
			this.UserStoreCombo.SelectedIndexChanged += new System.EventHandler(this.OnUserStoreChanged);
			// 
			// PfxTab
			// 
			this.PfxTab.Controls.Add(this.PfxCertificatesGroup);
			this.PfxTab.Controls.Add(this.PfxFileGroup);
			this.PfxTab.Location = new System.Drawing.Point(4, 22);
			this.PfxTab.Name = "PfxTab";
			this.PfxTab.Size = new System.Drawing.Size(580, 290);
			this.PfxTab.TabIndex = 2;
			this.PfxTab.Text = "PFX File";
			// 
			// PfxCertificatesGroup
			// 
			this.PfxCertificatesGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PfxCertificatesGroup.Controls.Add(this.PfxCertList);
			this.PfxCertificatesGroup.Location = new System.Drawing.Point(3, 83);
			this.PfxCertificatesGroup.Name = "PfxCertificatesGroup";
			this.PfxCertificatesGroup.Size = new System.Drawing.Size(574, 204);
			this.PfxCertificatesGroup.TabIndex = 1;
			this.PfxCertificatesGroup.TabStop = false;
			this.PfxCertificatesGroup.Text = "Certificates";
			// 
			// PfxCertList
			// 
			this.PfxCertList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PfxCertList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																				this.PfxIssuedToHeader,
																				this.PfxIssuedByHeader,
																				this.PfxExpirationHeader});
			this.PfxCertList.FullRowSelect = true;
			this.PfxCertList.HideSelection = false;
			this.PfxCertList.Location = new System.Drawing.Point(6, 19);
			this.PfxCertList.MultiSelect = false;
			this.PfxCertList.Name = "PfxCertList";
			this.PfxCertList.Size = new System.Drawing.Size(562, 179);
			this.PfxCertList.TabIndex = 0;
			this.PfxCertList.UseCompatibleStateImageBehavior = false;
			this.PfxCertList.View = System.Windows.Forms.View.Details;
			this.PfxCertList.Click += new System.EventHandler(this.OnCertListClick);
			// 
			// PfxIssuedToHeader
			// 
			this.PfxIssuedToHeader.Text = "Issued To";
			this.PfxIssuedToHeader.Width = 204;
			// 
			// PfxIssuedByHeader
			// 
			this.PfxIssuedByHeader.Text = "Issued By";
			this.PfxIssuedByHeader.Width = 204;
			// 
			// PfxExpirationHeader
			// 
			this.PfxExpirationHeader.Text = "Expiration Date";
			this.PfxExpirationHeader.Width = 150;
			// 
			// PfxFileGroup
			// 
			this.PfxFileGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PfxFileGroup.Controls.Add(this.ShowPasswordCheck);
			this.PfxFileGroup.Controls.Add(this.PfxPasswordLabel);
			this.PfxFileGroup.Controls.Add(this.PfxFileText);
			this.PfxFileGroup.Controls.Add(this.PfxPasswordText);
			this.PfxFileGroup.Controls.Add(this.PfxOpenButton);
			this.PfxFileGroup.Controls.Add(this.PfxLocationLabel);
			this.PfxFileGroup.Location = new System.Drawing.Point(3, 3);
			this.PfxFileGroup.Name = "PfxFileGroup";
			this.PfxFileGroup.Size = new System.Drawing.Size(574, 74);
			this.PfxFileGroup.TabIndex = 0;
			this.PfxFileGroup.TabStop = false;
			this.PfxFileGroup.Text = "PFX File";
			// 
			// ShowPasswordCheck
			// 
			this.ShowPasswordCheck.AutoSize = true;
			this.ShowPasswordCheck.Location = new System.Drawing.Point(466, 49);
			this.ShowPasswordCheck.Name = "ShowPasswordCheck";
			this.ShowPasswordCheck.Size = new System.Drawing.Size(102, 17);
			this.ShowPasswordCheck.TabIndex = 5;
			this.ShowPasswordCheck.Text = "S&how Password";
			this.ShowPasswordCheck.UseVisualStyleBackColor = true;
			this.ShowPasswordCheck.CheckedChanged += new System.EventHandler(this.OnShowPasswordChanged);
			// 
			// PfxPasswordLabel
			// 
			this.PfxPasswordLabel.Location = new System.Drawing.Point(6, 50);
			this.PfxPasswordLabel.Name = "PfxPasswordLabel";
			this.PfxPasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.PfxPasswordLabel.TabIndex = 3;
			this.PfxPasswordLabel.Text = "&Password (Optional):";
			// 
			// PfxFileText
			// 
			this.PfxFileText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PfxFileText.Location = new System.Drawing.Point(132, 18);
			this.PfxFileText.Name = "PfxFileText";
			this.PfxFileText.Size = new System.Drawing.Size(328, 20);
			this.PfxFileText.TabIndex = 1;
			this.PfxFileText.TextChanged += new System.EventHandler(this.OnPfxPathChanged);
			// 
			// PfxPasswordText
			// 
			this.PfxPasswordText.Location = new System.Drawing.Point(132, 47);
			this.PfxPasswordText.Name = "PfxPasswordText";
			this.PfxPasswordText.Size = new System.Drawing.Size(328, 20);
			this.PfxPasswordText.TabIndex = 4;
			this.PfxPasswordText.UseSystemPasswordChar = true;
			// 
			// PfxOpenButton
			// 
			this.PfxOpenButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.PfxOpenButton.Location = new System.Drawing.Point(466, 16);
			this.PfxOpenButton.Name = "PfxOpenButton";
			this.PfxOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PfxOpenButton.TabIndex = 2;
			this.PfxOpenButton.Text = "Op&en";
			this.PfxOpenButton.Click += new System.EventHandler(this.OnBrowseClick);
			// 
			// PfxLocationLabel
			// 
			this.PfxLocationLabel.Location = new System.Drawing.Point(6, 21);
			this.PfxLocationLabel.Name = "PfxLocationLabel";
			this.PfxLocationLabel.Size = new System.Drawing.Size(120, 13);
			this.PfxLocationLabel.TabIndex = 0;
			this.PfxLocationLabel.Text = "PFX &File Location:";
			// 
			// PemTab
			// 
			this.PemTab.Controls.Add(this.PemFileGroup);
			this.PemTab.Controls.Add(this.PemKeyGroup);
			this.PemTab.Location = new System.Drawing.Point(4, 22);
			this.PemTab.Name = "PemTab";
			this.PemTab.Size = new System.Drawing.Size(580, 290);
			this.PemTab.TabIndex = 3;
			this.PemTab.Text = "PEM";
			// 
			// PemFileGroup
			// 
			this.PemFileGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PemFileGroup.Controls.Add(this.PemPasswordLabel);
			this.PemFileGroup.Controls.Add(this.PemPasswordText);
			this.PemFileGroup.Controls.Add(this.PemLocationLabel);
			this.PemFileGroup.Controls.Add(this.PemOpenButton);
			this.PemFileGroup.Controls.Add(this.PemPathText);
			this.PemFileGroup.Controls.Add(this.PemBrowseButton);
			this.PemFileGroup.Location = new System.Drawing.Point(3, 3);
			this.PemFileGroup.Name = "PemFileGroup";
			this.PemFileGroup.Size = new System.Drawing.Size(574, 74);
			this.PemFileGroup.TabIndex = 0;
			this.PemFileGroup.TabStop = false;
			this.PemFileGroup.Text = "PEM File";
			// 
			// PemPasswordLabel
			// 
			this.PemPasswordLabel.Location = new System.Drawing.Point(6, 50);
			this.PemPasswordLabel.Name = "PemPasswordLabel";
			this.PemPasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.PemPasswordLabel.TabIndex = 3;
			this.PemPasswordLabel.Text = "&Password (Optional):";
			// 
			// PemPasswordText
			// 
			this.PemPasswordText.Location = new System.Drawing.Point(132, 47);
			this.PemPasswordText.Name = "PemPasswordText";
			this.PemPasswordText.Size = new System.Drawing.Size(200, 20);
			this.PemPasswordText.TabIndex = 4;
			this.PemPasswordText.UseSystemPasswordChar = true;
			// 
			// PemLocationLabel
			// 
			this.PemLocationLabel.Location = new System.Drawing.Point(6, 21);
			this.PemLocationLabel.Name = "PemLocationLabel";
			this.PemLocationLabel.Size = new System.Drawing.Size(120, 13);
			this.PemLocationLabel.TabIndex = 0;
			this.PemLocationLabel.Text = "PEM &File Location:";
			// 
			// PemOpenButton
			// 
			this.PemOpenButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.PemOpenButton.Location = new System.Drawing.Point(493, 45);
			this.PemOpenButton.Name = "PemOpenButton";
			this.PemOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PemOpenButton.TabIndex = 5;
			this.PemOpenButton.Text = "Op&en";
			this.PemOpenButton.Click += new System.EventHandler(this.OnOpenClick);
			// 
			// PemPathText
			// 
			this.PemPathText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PemPathText.Location = new System.Drawing.Point(132, 18);
			this.PemPathText.Name = "PemPathText";
			this.PemPathText.Size = new System.Drawing.Size(355, 20);
			this.PemPathText.TabIndex = 1;
			this.PemPathText.TextChanged += new System.EventHandler(this.OnPemPathChanged);
			// 
			// PemBrowseButton
			// 
			this.PemBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.PemBrowseButton.Location = new System.Drawing.Point(493, 16);
			this.PemBrowseButton.Name = "PemBrowseButton";
			this.PemBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.PemBrowseButton.TabIndex = 2;
			this.PemBrowseButton.Text = "&Browse...";
			this.PemBrowseButton.Click += new System.EventHandler(this.OnBrowseClick);
			// 
			// PemKeyGroup
			// 
			this.PemKeyGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PemKeyGroup.Controls.Add(this.PemKeyText);
			this.PemKeyGroup.Location = new System.Drawing.Point(3, 83);
			this.PemKeyGroup.Name = "PemKeyGroup";
			this.PemKeyGroup.Size = new System.Drawing.Size(574, 204);
			this.PemKeyGroup.TabIndex = 1;
			this.PemKeyGroup.TabStop = false;
			this.PemKeyGroup.Text = "PEM-Encoded Key";
			// 
			// PemKeyText
			// 
			this.PemKeyText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PemKeyText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.PemKeyText.Location = new System.Drawing.Point(6, 19);
			this.PemKeyText.Multiline = true;
			this.PemKeyText.Name = "PemKeyText";
			this.PemKeyText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PemKeyText.Size = new System.Drawing.Size(562, 179);
			this.PemKeyText.TabIndex = 0;
			// 
			// PpkTab
			// 
			this.PpkTab.Controls.Add(this.PpkFileGroup);
			this.PpkTab.Controls.Add(this.PpkKeyGroup);
			this.PpkTab.Location = new System.Drawing.Point(4, 22);
			this.PpkTab.Name = "PpkTab";
			this.PpkTab.Size = new System.Drawing.Size(580, 290);
			this.PpkTab.TabIndex = 3;
			this.PpkTab.Text = "PPK";
			// 
			// PpkFileGroup
			// 
			this.PpkFileGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PpkFileGroup.Controls.Add(this.PpkPasswordLabel);
			this.PpkFileGroup.Controls.Add(this.PpkPasswordText);
			this.PpkFileGroup.Controls.Add(this.PpkLocationLabel);
			this.PpkFileGroup.Controls.Add(this.PpkOpenButton);
			this.PpkFileGroup.Controls.Add(this.PpkPathText);
			this.PpkFileGroup.Controls.Add(this.PpkBrowseButton);
			this.PpkFileGroup.Location = new System.Drawing.Point(3, 3);
			this.PpkFileGroup.Name = "PpkFileGroup";
			this.PpkFileGroup.Size = new System.Drawing.Size(574, 74);
			this.PpkFileGroup.TabIndex = 0;
			this.PpkFileGroup.TabStop = false;
			this.PpkFileGroup.Text = "PPK File";
			// 
			// PpkPasswordLabel
			// 
			this.PpkPasswordLabel.Location = new System.Drawing.Point(6, 50);
			this.PpkPasswordLabel.Name = "PpkPasswordLabel";
			this.PpkPasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.PpkPasswordLabel.TabIndex = 3;
			this.PpkPasswordLabel.Text = "&Password (Optional):";
			// 
			// PpkPasswordText
			// 
			this.PpkPasswordText.Location = new System.Drawing.Point(132, 47);
			this.PpkPasswordText.Name = "PpkPasswordText";
			this.PpkPasswordText.Size = new System.Drawing.Size(200, 20);
			this.PpkPasswordText.TabIndex = 4;
			this.PpkPasswordText.UseSystemPasswordChar = true;
			// 
			// PpkLocationLabel
			// 
			this.PpkLocationLabel.Location = new System.Drawing.Point(6, 21);
			this.PpkLocationLabel.Name = "PpkLocationLabel";
			this.PpkLocationLabel.Size = new System.Drawing.Size(120, 13);
			this.PpkLocationLabel.TabIndex = 0;
			this.PpkLocationLabel.Text = "PPK &File Location:";
			// 
			// PpkOpenButton
			// 
			this.PpkOpenButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.PpkOpenButton.Location = new System.Drawing.Point(493, 45);
			this.PpkOpenButton.Name = "PpkOpenButton";
			this.PpkOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PpkOpenButton.TabIndex = 5;
			this.PpkOpenButton.Text = "Op&en";
			this.PpkOpenButton.Click += new System.EventHandler(this.OnOpenClick);
			// 
			// PpkPathText
			// 
			this.PpkPathText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PpkPathText.Location = new System.Drawing.Point(132, 18);
			this.PpkPathText.Name = "PpkPathText";
			this.PpkPathText.Size = new System.Drawing.Size(355, 20);
			this.PpkPathText.TabIndex = 1;
			this.PpkPathText.TextChanged += new System.EventHandler(this.OnPpkPathChanged);
			// 
			// PpkBrowseButton
			// 
			this.PpkBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.PpkBrowseButton.Location = new System.Drawing.Point(493, 16);
			this.PpkBrowseButton.Name = "PpkBrowseButton";
			this.PpkBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.PpkBrowseButton.TabIndex = 2;
			this.PpkBrowseButton.Text = "&Browse...";
			this.PpkBrowseButton.Click += new System.EventHandler(this.OnBrowseClick);
			// 
			// PpkKeyGroup
			// 
			this.PpkKeyGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PpkKeyGroup.Controls.Add(this.PpkKeyText);
			this.PpkKeyGroup.Location = new System.Drawing.Point(3, 83);
			this.PpkKeyGroup.Name = "PpkKeyGroup";
			this.PpkKeyGroup.Size = new System.Drawing.Size(574, 204);
			this.PpkKeyGroup.TabIndex = 1;
			this.PpkKeyGroup.TabStop = false;
			this.PpkKeyGroup.Text = "PEM-Encoded Key";
			// 
			// PpkKeyText
			// 
			this.PpkKeyText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PpkKeyText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.PpkKeyText.Location = new System.Drawing.Point(6, 19);
			this.PpkKeyText.Multiline = true;
			this.PpkKeyText.Name = "PpkKeyText";
			this.PpkKeyText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PpkKeyText.Size = new System.Drawing.Size(562, 179);
			this.PpkKeyText.TabIndex = 0;
			// 
			// PublicKeyTab
			// 
			this.PublicKeyTab.Controls.Add(this.PublicKeyDataGroup);
			this.PublicKeyTab.Controls.Add(this.PublicKeyGroup);
			this.PublicKeyTab.Location = new System.Drawing.Point(4, 22);
			this.PublicKeyTab.Name = "PublicKeyTab";
			this.PublicKeyTab.Size = new System.Drawing.Size(580, 290);
			this.PublicKeyTab.TabIndex = 4;
			this.PublicKeyTab.Text = "Public Key / Certificate";
			// 
			// PublicKeyDataGroup
			// 
			this.PublicKeyDataGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PublicKeyDataGroup.Controls.Add(this.PublicKeyDataText);
			this.PublicKeyDataGroup.Location = new System.Drawing.Point(3, 55);
			this.PublicKeyDataGroup.Name = "PublicKeyDataGroup";
			this.PublicKeyDataGroup.Size = new System.Drawing.Size(574, 232);
			this.PublicKeyDataGroup.TabIndex = 1;
			this.PublicKeyDataGroup.TabStop = false;
			this.PublicKeyDataGroup.Text = "Public Key Data";
			// 
			// PublicKeyDataText
			// 
			this.PublicKeyDataText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PublicKeyDataText.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.PublicKeyDataText.Location = new System.Drawing.Point(6, 19);
			this.PublicKeyDataText.Multiline = true;
			this.PublicKeyDataText.Name = "PublicKeyDataText";
			this.PublicKeyDataText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.PublicKeyDataText.Size = new System.Drawing.Size(562, 207);
			this.PublicKeyDataText.TabIndex = 0;
			this.PublicKeyDataText.ModifiedChanged += new System.EventHandler(this.OnPublicKeyDataChanged);
			// 
			// PublicKeyGroup
			// 
			this.PublicKeyGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PublicKeyGroup.Controls.Add(this.PublicKeyOpenButton);
			this.PublicKeyGroup.Controls.Add(this.PublicKeyFileText);
			this.PublicKeyGroup.Controls.Add(this.PublicKeyBrowseButton);
			this.PublicKeyGroup.Location = new System.Drawing.Point(3, 3);
			this.PublicKeyGroup.Name = "PublicKeyGroup";
			this.PublicKeyGroup.Size = new System.Drawing.Size(574, 46);
			this.PublicKeyGroup.TabIndex = 0;
			this.PublicKeyGroup.TabStop = false;
			this.PublicKeyGroup.Text = "Public Key";
			// 
			// PublicKeyOpenButton
			// 
			this.PublicKeyOpenButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.PublicKeyOpenButton.Location = new System.Drawing.Point(493, 17);
			this.PublicKeyOpenButton.Name = "PublicKeyOpenButton";
			this.PublicKeyOpenButton.Size = new System.Drawing.Size(75, 23);
			this.PublicKeyOpenButton.TabIndex = 2;
			this.PublicKeyOpenButton.Text = "Op&en";
			this.PublicKeyOpenButton.Click += new System.EventHandler(this.OnOpenClick);
			// 
			// PublicKeyFileText
			// 
			this.PublicKeyFileText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PublicKeyFileText.Location = new System.Drawing.Point(6, 19);
			this.PublicKeyFileText.Name = "PublicKeyFileText";
			this.PublicKeyFileText.Size = new System.Drawing.Size(400, 20);
			this.PublicKeyFileText.TabIndex = 0;
			// 
			// PublicKeyBrowseButton
			// 
			this.PublicKeyBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.PublicKeyBrowseButton.Location = new System.Drawing.Point(412, 17);
			this.PublicKeyBrowseButton.Name = "PublicKeyBrowseButton";
			this.PublicKeyBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.PublicKeyBrowseButton.TabIndex = 1;
			this.PublicKeyBrowseButton.Text = "&Browse...";
			this.PublicKeyBrowseButton.Click += new System.EventHandler(this.OnBrowseClick);
			// 
			// SshPublicKeyTab
			// 
			this.SshPublicKeyTab.Controls.Add(this.SshKeyGroup);
			this.SshPublicKeyTab.Controls.Add(this.SshKeyDataGroup);
			this.SshPublicKeyTab.Location = new System.Drawing.Point(4, 22);
			this.SshPublicKeyTab.Name = "SshPublicKeyTab";
			this.SshPublicKeyTab.Size = new System.Drawing.Size(580, 290);
			this.SshPublicKeyTab.TabIndex = 5;
			this.SshPublicKeyTab.Text = "SSH Public Key";
			// 
			// SshKeyGroup
			// 
			this.SshKeyGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SshKeyGroup.Controls.Add(this.SshKeyOpenButton);
			this.SshKeyGroup.Controls.Add(this.SshKeyFileText);
			this.SshKeyGroup.Controls.Add(this.SshKeyBrowseButton);
			this.SshKeyGroup.Location = new System.Drawing.Point(3, 3);
			this.SshKeyGroup.Name = "SshKeyGroup";
			this.SshKeyGroup.Size = new System.Drawing.Size(574, 46);
			this.SshKeyGroup.TabIndex = 0;
			this.SshKeyGroup.TabStop = false;
			this.SshKeyGroup.Text = "SSH Public Key";
			// 
			// SshKeyOpenButton
			// 
			this.SshKeyOpenButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.SshKeyOpenButton.Location = new System.Drawing.Point(493, 17);
			this.SshKeyOpenButton.Name = "SshKeyOpenButton";
			this.SshKeyOpenButton.Size = new System.Drawing.Size(75, 23);
			this.SshKeyOpenButton.TabIndex = 2;
			this.SshKeyOpenButton.Text = "Op&en";
			this.SshKeyOpenButton.Click += new System.EventHandler(this.OnOpenClick);
			// 
			// SshKeyFileText
			// 
			this.SshKeyFileText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SshKeyFileText.Location = new System.Drawing.Point(6, 19);
			this.SshKeyFileText.Name = "SshKeyFileText";
			this.SshKeyFileText.Size = new System.Drawing.Size(400, 20);
			this.SshKeyFileText.TabIndex = 0;
			// 
			// SshKeyBrowseButton
			// 
			this.SshKeyBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.SshKeyBrowseButton.Location = new System.Drawing.Point(412, 17);
			this.SshKeyBrowseButton.Name = "SshKeyBrowseButton";
			this.SshKeyBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.SshKeyBrowseButton.TabIndex = 1;
			this.SshKeyBrowseButton.Text = "&Browse...";
			this.SshKeyBrowseButton.Click += new System.EventHandler(this.OnBrowseClick);
			// 
			// SshKeyDataGroup
			// 
			this.SshKeyDataGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SshKeyDataGroup.Controls.Add(this.SshKeyDataText);
			this.SshKeyDataGroup.Location = new System.Drawing.Point(3, 55);
			this.SshKeyDataGroup.Name = "SshKeyDataGroup";
			this.SshKeyDataGroup.Size = new System.Drawing.Size(574, 232);
			this.SshKeyDataGroup.TabIndex = 1;
			this.SshKeyDataGroup.TabStop = false;
			this.SshKeyDataGroup.Text = "SSH Public Key Data";
			// 
			// SshKeyDataText
			// 
			this.SshKeyDataText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SshKeyDataText.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.SshKeyDataText.Location = new System.Drawing.Point(6, 19);
			this.SshKeyDataText.Multiline = true;
			this.SshKeyDataText.Name = "SshKeyDataText";
			this.SshKeyDataText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.SshKeyDataText.Size = new System.Drawing.Size(562, 207);
			this.SshKeyDataText.TabIndex = 0;
			this.SshKeyDataText.ModifiedChanged += new System.EventHandler(this.OnSshKeyDataChanged);
			// 
			// KeyFileTab
			// 
			this.KeyFileTab.Controls.Add(this.KeyFileGroup);
			this.KeyFileTab.Controls.Add(this.KeyDataGroup);
			this.KeyFileTab.Location = new System.Drawing.Point(4, 22);
			this.KeyFileTab.Name = "KeyFileTab";
			this.KeyFileTab.Size = new System.Drawing.Size(580, 290);
			this.KeyFileTab.TabIndex = 6;
			this.KeyFileTab.Text = "Key File";
			// 
			// KeyFileGroup
			// 
			this.KeyFileGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.KeyFileGroup.Controls.Add(this.KeyFileInfoLabel);
			this.KeyFileGroup.Controls.Add(this.KeyFilePasswordLabel);
			this.KeyFileGroup.Controls.Add(this.KeyFilePasswordText);
			this.KeyFileGroup.Controls.Add(this.KeyFileLocationLabel);
			this.KeyFileGroup.Controls.Add(this.KeyFileOpenButton);
			this.KeyFileGroup.Controls.Add(this.KeyFilePathText);
			this.KeyFileGroup.Controls.Add(this.KeyFileBrowseButton);
			this.KeyFileGroup.Location = new System.Drawing.Point(3, 3);
			this.KeyFileGroup.Name = "KeyFileGroup";
			this.KeyFileGroup.Size = new System.Drawing.Size(574, 105);
			this.KeyFileGroup.TabIndex = 0;
			this.KeyFileGroup.TabStop = false;
			this.KeyFileGroup.Text = "Key File";
			// 
			// KeyFileInfoLabel
			// 
			this.KeyFileInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.KeyFileInfoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KeyFileInfoLabel.Location = new System.Drawing.Point(6, 16);
			this.KeyFileInfoLabel.Name = "KeyFileInfoLabel";
			this.KeyFileInfoLabel.Size = new System.Drawing.Size(562, 26);
			this.KeyFileInfoLabel.TabIndex = 6;
			this.KeyFileInfoLabel.Text = "Use the Browse button below to select a private key file. Key files of all standard formats are supported including: PFX, PPK, OpenSSH, PEM, etc. After selecting a file enter the password (if any) and press Open to load the key.";
			// 
			// KeyFilePasswordLabel
			// 
			this.KeyFilePasswordLabel.Location = new System.Drawing.Point(6, 80);
			this.KeyFilePasswordLabel.Name = "KeyFilePasswordLabel";
			this.KeyFilePasswordLabel.Size = new System.Drawing.Size(120, 13);
			this.KeyFilePasswordLabel.TabIndex = 3;
			this.KeyFilePasswordLabel.Text = "&Password (Optional):";
			// 
			// KeyFilePasswordText
			// 
			this.KeyFilePasswordText.Location = new System.Drawing.Point(132, 77);
			this.KeyFilePasswordText.Name = "KeyFilePasswordText";
			this.KeyFilePasswordText.Size = new System.Drawing.Size(200, 20);
			this.KeyFilePasswordText.TabIndex = 2;
			this.KeyFilePasswordText.UseSystemPasswordChar = true;
			// 
			// KeyFileLocationLabel
			// 
			this.KeyFileLocationLabel.Location = new System.Drawing.Point(6, 51);
			this.KeyFileLocationLabel.Name = "KeyFileLocationLabel";
			this.KeyFileLocationLabel.Size = new System.Drawing.Size(120, 13);
			this.KeyFileLocationLabel.TabIndex = 0;
			this.KeyFileLocationLabel.Text = "&File Location:";
			// 
			// KeyFileOpenButton
			// 
			this.KeyFileOpenButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.KeyFileOpenButton.Location = new System.Drawing.Point(493, 75);
			this.KeyFileOpenButton.Name = "KeyFileOpenButton";
			this.KeyFileOpenButton.Size = new System.Drawing.Size(75, 23);
			this.KeyFileOpenButton.TabIndex = 3;
			this.KeyFileOpenButton.Text = "Op&en";
			this.KeyFileOpenButton.Click += new System.EventHandler(this.OnOpenClick);
			// 
			// KeyFilePathText
			// 
			this.KeyFilePathText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.KeyFilePathText.Location = new System.Drawing.Point(132, 48);
			this.KeyFilePathText.Name = "KeyFilePathText";
			this.KeyFilePathText.Size = new System.Drawing.Size(355, 20);
			this.KeyFilePathText.TabIndex = 0;
			this.KeyFilePathText.TextChanged += new System.EventHandler(this.OnKeyFilePathChanged);
			// 
			// KeyFileBrowseButton
			// 
			this.KeyFileBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.KeyFileBrowseButton.Location = new System.Drawing.Point(493, 46);
			this.KeyFileBrowseButton.Name = "KeyFileBrowseButton";
			this.KeyFileBrowseButton.Size = new System.Drawing.Size(75, 23);
			this.KeyFileBrowseButton.TabIndex = 1;
			this.KeyFileBrowseButton.Text = "&Browse...";
			this.KeyFileBrowseButton.Click += new System.EventHandler(this.OnBrowseClick);
			// 
			// KeyDataGroup
			// 
			this.KeyDataGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.KeyDataGroup.Controls.Add(this.KeyFormatLabel);
			this.KeyDataGroup.Controls.Add(this.KeyFormatText);
			this.KeyDataGroup.Controls.Add(this.KeyDataText);
			this.KeyDataGroup.Location = new System.Drawing.Point(3, 114);
			this.KeyDataGroup.Name = "KeyDataGroup";
			this.KeyDataGroup.Size = new System.Drawing.Size(574, 173);
			this.KeyDataGroup.TabIndex = 1;
			this.KeyDataGroup.TabStop = false;
			this.KeyDataGroup.Text = "Key Data";
			// 
			// KeyFormatLabel
			// 
			this.KeyFormatLabel.Location = new System.Drawing.Point(6, 16);
			this.KeyFormatLabel.Name = "KeyFormatLabel";
			this.KeyFormatLabel.Size = new System.Drawing.Size(120, 13);
			this.KeyFormatLabel.TabIndex = 1;
			this.KeyFormatLabel.Text = "Key Format :";
			// 
			// KeyFormatText
			// 
			this.KeyFormatText.Location = new System.Drawing.Point(132, 13);
			this.KeyFormatText.Name = "KeyFormatText";
			this.KeyFormatText.ReadOnly = true;
			this.KeyFormatText.Size = new System.Drawing.Size(200, 20);
			this.KeyFormatText.TabIndex = 2;
			// 
			// KeyDataText
			// 
			this.KeyDataText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.KeyDataText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.KeyDataText.Location = new System.Drawing.Point(6, 39);
			this.KeyDataText.Multiline = true;
			this.KeyDataText.Name = "KeyDataText";
			this.KeyDataText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.KeyDataText.Size = new System.Drawing.Size(562, 128);
			this.KeyDataText.TabIndex = 4;
			// 
			// KeySelectorForm
			// 
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(612, 369);
			this.Controls.Add(this.MainTabs);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.ClearButton);
			this.Controls.Add(this.CancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "KeySelectorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select a Public Key or Certificate";
			this.MainTabs.ResumeLayout(false);
			this.SystemStoreTab.ResumeLayout(false);
			this.SystemCertificatesGroup.ResumeLayout(false);
			this.SystemStoreGroup.ResumeLayout(false);
			this.UserStoreTab.ResumeLayout(false);
			this.UserAccountGroup.ResumeLayout(false);
			this.UserCertificatesGroup.ResumeLayout(false);
			this.UserStoreGroup.ResumeLayout(false);
			this.PfxTab.ResumeLayout(false);
			this.PfxCertificatesGroup.ResumeLayout(false);
			this.PfxFileGroup.ResumeLayout(false);
			this.PfxFileGroup.PerformLayout();
			this.PemTab.ResumeLayout(false);
			this.PemFileGroup.ResumeLayout(false);
			this.PemFileGroup.PerformLayout();
			this.PemKeyGroup.ResumeLayout(false);
			this.PemKeyGroup.PerformLayout();
			this.PpkTab.ResumeLayout(false);
			this.PpkFileGroup.ResumeLayout(false);
			this.PpkFileGroup.PerformLayout();
			this.PpkKeyGroup.ResumeLayout(false);
			this.PpkKeyGroup.PerformLayout();
			this.PublicKeyTab.ResumeLayout(false);
			this.PublicKeyDataGroup.ResumeLayout(false);
			this.PublicKeyDataGroup.PerformLayout();
			this.PublicKeyGroup.ResumeLayout(false);
			this.PublicKeyGroup.PerformLayout();
			this.SshPublicKeyTab.ResumeLayout(false);
			this.SshKeyGroup.ResumeLayout(false);
			this.SshKeyGroup.PerformLayout();
			this.SshKeyDataGroup.ResumeLayout(false);
			this.SshKeyDataGroup.PerformLayout();
			this.KeyFileTab.ResumeLayout(false);
			this.KeyFileGroup.ResumeLayout(false);
			this.KeyFileGroup.PerformLayout();
			this.KeyDataGroup.ResumeLayout(false);
			this.KeyDataGroup.PerformLayout();
			this.ResumeLayout(false);
		}

		private void OnClearClick(object sender, System.EventArgs args) // ClearButton.Click
		{
			SystemCertList.SelectedItems.Clear();
			this.UserCertList.SelectedItems.Clear();
			this.PfxCertList.SelectedItems.Clear();
			// Each assignment fires that box's TextChanged handler, which also wipes the matching
			// password, key text or PFX list.
			this.PfxFileText.Text = this.PemPathText.Text = this.PpkPathText.Text = this.KeyFilePathText.Text = "";
			
			this.currentEntry = null;
			this.ClearButton.Enabled = false;
		}
		private void OnTabChanged(object sender, System.EventArgs args) // MainTabs.SelectedIndexChanged
		{
			// Skips backend calls while the form is being edited in the designer.
			if (this.DesignMode)
			{
				return;
			}

			// OK stays disabled until a load selects something. For the store tabs, LoadStores
			// sets SelectedIndex to 0, which fires the store-changed handler, then
			// LoadCertificates, then SelectEntry, which re-enables OK.
			this.OkButton.Enabled = false;
			if (this.MainTabs.SelectedTab == this.SystemStoreTab)
			{
				this.LoadStores(1, SystemStoreCombo);
			}
			else if (this.MainTabs.SelectedTab == this.UserStoreTab)
			{
				this.LoadUserStores();
			}
		}

		/// <summary>
		/// Ignored, like FireKeyList, FireError and FireLog. The form reacts only to store names
		/// and certificate entries.
		/// </summary>
		void ISelectorEvents.FireCertChain (byte[] encoded, string subject, string issuer, string serialNumber, int trustStatus, int trustInfo)
		{
		}
		 void ISelectorEvents.FireCertList(byte[] encoded, string subject, string issuer, string serialNumber, bool hasPrivateKey)
		 {
			// In private-key mode, certificates reported without a private key never reach the
			// list views.
			if (this.privateKeyMode && !hasPrivateKey)
			{
				return;
			}

			// The entry combines three values read from the backend at call time with the reported
			// subject.
			this.certEntries.Add(new KeyEntry(this.backend.D(), this.backend.y(), this.backend.t(), subject));
		 }
		 void ISelectorEvents.FireKeyList(string keyContainer, int keyType, string algId, int keyLen)
		 {
		 }
		 void ISelectorEvents.FireError(int errorCode, string description)
		 {
		 }
		 void ISelectorEvents.FireStoreList(string certStore)
		 {
			 this.storeNames.Add(certStore);
		 }
		 void ISelectorEvents.FireLog(int logLevel, string message, string logType)
		 {
		 }

		protected KeyEntry GetCurrentEntry()
		{
			return this.currentEntry;
		}

		protected void ShowEntry(KeyEntry entry)
		{
			try
			{
				//Reset View
				if (entry != null)
				{
					// First pass only picks the tab for the entry's format code. Codes not listed,
					// such as 99, leave the current tab unchanged.
					switch (entry.WF())
					{
						case 0:
							this.MainTabs.SelectedTab = this.UserStoreTab;
							break;
						case 1:
							this.MainTabs.SelectedTab = this.SystemStoreTab;
							break;
						case 2:
							this.MainTabs.SelectedTab = this.PfxTab;
							break;
						case 6:
							this.MainTabs.SelectedTab = this.PemTab;
							break;
						case 14:
							this.MainTabs.SelectedTab = this.PpkTab;
							break;
						case 8:
						case 9:
							this.MainTabs.SelectedTab = this.PublicKeyTab;
							break;
						case 10:
						case 13:
							this.MainTabs.SelectedTab = this.SshPublicKeyTab;
							break;
					}
				}
				else
				{
					this.MainTabs.SelectedTab = this.SystemStoreTab;
				}
				// Reloads the store tabs, which selects their first certificate, before the second
				// pass reselects the actual entry.
				this.OnTabChanged(null, null);

				//Reload 
				if (entry != null)
				{
					switch (entry.WF())
					{
						case 0:
							this.SelectEntry(this.UserCertList, entry);
							break;
						case 1:
							this.SelectEntry(this.SystemCertList, entry);
							break;
						case 2:
							// The path is set before the password because OnPfxPathChanged clears
							// the password box on every path change.
							this.PfxFileText.Text = StringUtil.OK(entry.WH());
							this.PfxPasswordText.Text = entry.WB();
							// The PFX file is reopened with the saved password and its list
							// rebuilt so the saved entry can be matched by SelectEntry.
							this.OpenStore(2, this.PfxFileText.Text, this.PfxPasswordText.Text);
							this.LoadCertificates(this.PfxCertList);
							this.SelectEntry(this.PfxCertList, entry);
							break;
						case 6:
							this.ShowPemEntry(entry);
							break;
						case 14:
							this.ShowPpkEntry(entry);
							break;
						case 8:
						case 9:
							this.ShowPublicKeyEntry(entry);
							break;
						case 10:
						case 13:
							this.ShowSshKeyEntry(entry);
							break;
					}
				}
			}
			catch (System.Exception ex)
			{
				// Any failure while reopening (missing file, wrong password, bad date) ends in
				// this message box, leaving whatever tab and selection were reached.
				System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Reloading Certificate", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		private void LoadUserStores()
		{
			string domain = System.Environment.UserDomainName;
			string user = System.Environment.UserName;
			if (domain.Length > 0)
			{
				this.UserNameLabel.Text = domain + "\\" + user;
			}
			else
			{
				this.UserNameLabel.Text = user;
			}

			this.LoadStores(0, this.UserStoreCombo);
		}
		private void LoadStores(int storeType, System.Windows.Forms.ComboBox combo)
		{
			this.storeNames.Clear();
			combo.Items.Clear();

			// Load Stores
			this.backend.X(storeType);
			// Callers pass 0 for the user stores and 1 for the system stores. Any other value only
			// makes the X call.
			switch (storeType)
			{
				case 0:
					this.backend.lD();
					break;
				case 1:
					this.backend.ly();
					break;
			}
			foreach (string storeName in this.storeNames)
			{
				combo.Items.Add(storeName);
			}
			// After Items.Clear the index is -1, so setting 0 always raises SelectedIndexChanged
			// and loads that store's certificates.
			if (combo.Items.Count > 0)
			{
				combo.SelectedIndex = 0;
			}
			this.storeNames.Clear();
		}
		private void OpenStore(int storeType, string store, string password)
		{
			this.backend.X(storeType);
			this.backend.D(password);
			// The store name or file path goes through StringUtil.OT before it reaches the
			// backend.
			this.backend.f(StringUtil.OT(store));
		}

		private void OnUserStoreChanged(object sender, System.EventArgs args) // UserStoreCombo.SelectedIndexChanged
		{
			// User and system stores are opened with an empty password. Only PFX files pass a real
			// one.
			this.OpenStore(0, (string)this.UserStoreCombo.SelectedItem, "");
			this.LoadCertificates(this.UserCertList);
		}
		private void OnSystemStoreChanged(object sender, System.EventArgs args) // SystemStoreCombo.SelectedIndexChanged
		{
			this.OpenStore(1, (string)this.SystemStoreCombo.SelectedItem, "");
			this.LoadCertificates(this.SystemCertList);
		}
		private void LoadCertificates(System.Windows.Forms.ListView list)
		{
			list.Items.Clear();
			list.Focus();

			// Load Certificates
			this.certEntries.Clear();
			this.backend.lt();
			foreach (KeyEntry entry in this.certEntries)
			{
				System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
				// The list shows three columns from each entry: Wd() under Issued To, Wx() under
				// Issued By, and Wj() formatted as the expiration date. The entry itself rides in
				// Tag for later lookup.
				item.Text = entry.Wd();
				item.SubItems.Add(entry.Wx());
				item.SubItems.Add(FormatDate(entry.Wj()));
				item.Tag = entry;
				list.Items.Add(item);
			}
			this.certEntries.Clear();

			// Select First
			if (list.Items.Count > 0)
			{
				// Auto-selecting the first row makes a store switch immediately leave a current
				// entry and an enabled OK button.
				this.SelectEntry(list, (KeyEntry)list.Items[0].Tag);
			}
		}

		private void OnCertListClick(object sender, System.EventArgs args) // SystemCertList.Click, UserCertList.Click, PfxCertList.Click
		{
			System.Windows.Forms.ListView list = sender as System.Windows.Forms.ListView;
			// Clicks on empty space leave the previous currentEntry in place.
			if ((list != null) && (list.SelectedItems.Count > 0))
			{
				this.currentEntry = (KeyEntry)list.SelectedItems[0].Tag;
				this.backend.N(this.currentEntry);
				this.ClearButton.Enabled = this.OkButton.Enabled = true;
			}
		}
		private void SelectEntry(System.Windows.Forms.ListView list, KeyEntry entry)
		{
			// Clear
			list.SelectedItems.Clear();
			list.Focus();

			// Select
			foreach (System.Windows.Forms.ListViewItem item in list.Items)
			{
				KeyEntry itemEntry = (KeyEntry)item.Tag;
				// Rows match on their Issued To value. With MultiSelect off, if several rows
				// match, the last one stays selected and becomes currentEntry.
				if (StringUtil.F(entry.Wd(), itemEntry.Wd()))
				{
					item.Selected = true;
					item.Focused = true;
					this.currentEntry = itemEntry;
					this.ClearButton.Enabled = this.OkButton.Enabled = true;
				}
			}
		}

		private void OnBrowseClick(object sender, System.EventArgs args) // PfxOpenButton and the Browse buttons
		{
			// The PFX tab's Open button browses, then tries the file at once. Assigning the path
			// fires OnPfxPathChanged, which usually empties the password box first, so a file
			// whose open throws falls through to PromptPfxPassword.
			if (sender == this.PfxOpenButton) // PFX Open
			{
				if (this.BrowseFile(this.PfxFileText, "PFX Files (*.pfx;*.p12)|*.pfx;*.p12"))
				{
					// Auto Login
					try
					{
						this.OpenStore(2, this.PfxFileText.Text, this.PfxPasswordText.Text);
						this.LoadCertificates(this.PfxCertList);
					}
					catch (System.Exception)
					{
						this.PromptPfxPassword();
					}
				}
			}
			else if (sender == this.PublicKeyBrowseButton) // Public Key File
			{
				this.BrowseFile(this.PublicKeyFileText, "Certificate Files (*.cer;*.der)|*.cer;*.der");
			}
			else if (sender == this.SshKeyBrowseButton) // SSH Public Key File
			{
				this.BrowseFile(this.SshKeyFileText, "SSH Public Key Files (*)|*");
			}
			else if (sender == this.PpkBrowseButton) // PPK File
			{
				this.BrowseFile(this.PpkPathText, "PuTTY Private Key Files (*.ppk)|*.ppk");
			}
			else if (sender == this.KeyFileBrowseButton) // Private Key File
			{
				this.ShowFileDialog(this.KeyFilePathText, "All Files (*.*)|*.*|PFX Files (*.pfx;*.p12)|*.pfx;*.p12|PuTTY Private Key Files (*.ppk)|*.ppk|Private Key Files (*.pem;*.priv)|*.pem;*.priv", false);
			}
			else
			{
				//PEM Files
				if (this.privateKeyMode)
				{
					this.BrowseFile(this.PemPathText, "Private Key Files (*.pem;*.priv)|*.pem;*.priv");
				}
				else
				{
					this.BrowseFile(this.PemPathText, "Public Key Files (*.pem;*.pub)|*.pem;*.pub|Private Key Files (*.priv)|*.priv");
				}

			}
		}
		private void PromptPfxPassword()
		{
			PathPromptDialog dialog = new PathPromptDialog();
			bool opened = false;

			// The prompt repeats after every failed open and stops only on success or when the
			// dialog is not closed with OK.
			while (!opened)
			{
				try
				{
					if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog(this))
					{
						this.OpenStore(2, PfxFileText.Text, dialog.D());
						this.LoadCertificates(PfxCertList);
						opened = true;
					}
					else
					{
						break;
					}
				}
				catch
				{
					opened = false;
				}
			}
			// The password that worked is copied back into the visible box. It is written after
			// the path, so OnPfxPathChanged does not clear it.
			if (opened) this.PfxPasswordText.Text = dialog.D();

			dialog.Dispose();
		}

		private bool BrowseFile(System.Windows.Forms.TextBox target, string filter)
		{
			return ShowFileDialog(target, filter, true);
		}
		private bool ShowFileDialog(System.Windows.Forms.TextBox target, string filter, bool appendAllFiles)
		{
			// Filter is assigned only when appendAllFiles is true, with "All Files" added as the
			// last choice.
			if (appendAllFiles) this.FileDialog.Filter = filter + "|All Files (*.*)|*.*";

			if (FileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				target.Text = this.FileDialog.FileName;
				return true;
			}
			return false;
		}
		
		private void ShowPemEntry(KeyEntry entry) // PEM
		{
			// Path first, then password and key text, because OnPemPathChanged resets both of
			// those.
			this.PemPathText.Text = StringUtil.OK(entry.WH());
			this.PemPasswordText.Text = entry.WB();
			this.PemKeyText.Text = entry.Oa();
			string extra = StringUtil.OK(entry.Wm());
			// Wm() text, when non-empty, is shown under the Oa() text after a CRLF.
			if (extra.Length > 0)
			{
				this.PemKeyText.Text += "\r\n" + extra;
			}

			this.currentEntry = entry;
			this.ClearButton.Enabled = this.OkButton.Enabled = true;
		}
		private void ShowPpkEntry(KeyEntry entry) // PPK
		{
			// Same order as ShowPemEntry, for the same reason with OnPpkPathChanged.
			this.PpkPathText.Text = StringUtil.OK(entry.WH());
			this.PpkPasswordText.Text = entry.WB();
			this.PpkKeyText.Text = entry.Oa();
			string extra = StringUtil.OK(entry.Wm());
			if (extra.Length > 0)
			{
				this.PpkKeyText.Text += "\r\n" + extra;
			}

			this.currentEntry = entry;
			this.ClearButton.Enabled = this.OkButton.Enabled = true;
		}

		private void OnPublicKeyDataChanged(object sender, System.EventArgs args) // PublicKeyDataText.ModifiedChanged // Load Public Key
		{
			// ModifiedChanged fires when the flag flips either way. Only the flip to true, caused
			// by user editing, triggers a parse, and ShowPublicKeyEntry sets it back to false so
			// the next edit fires again.
			if (this.PublicKeyDataText.Modified)
			{
				try
				{
					string data = this.PublicKeyDataText.Text;
					// Emptying the box clears the selection and disables OK and Clear.
					if (data.Length == 0)
					{
						this.ShowPublicKeyEntry(null);
					}
					else
					{
						this.ShowPublicKeyEntry(new KeyEntry(StringUtil.OT(data)));
					}
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Parsing Public Key Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}
		private void ShowPublicKeyEntry(KeyEntry entry)
		{
			if (entry != null)
			{
				// Format 8 shows the file path plus the Wm() text as data. Any other format clears
				// the path box and shows WH() as the data.
				if (entry.WF() == 8)
				{
                    this.PublicKeyFileText.Text = StringUtil.OK(entry.WH());
					this.PublicKeyDataText.Text = StringUtil.OK(entry.Wm());
				}
				else
				{
                    this.PublicKeyFileText.Text = "";
					this.PublicKeyDataText.Text = StringUtil.OK(entry.WH());
				}
				this.ClearButton.Enabled = this.OkButton.Enabled = true;
			}
			else
			{
				this.ClearButton.Enabled = this.OkButton.Enabled = false;
			}

			this.PublicKeyDataText.Modified = false;
			this.currentEntry = entry;
		}

		private void OnSshKeyDataChanged(object sender, System.EventArgs args) // SshKeyDataText.ModifiedChanged // Load SSH Public Key
		{
			if (this.SshKeyDataText.Modified)
			{
				try
				{
					string data = this.SshKeyDataText.Text;
					if (data.Length == 0)
					{
						this.ShowSshKeyEntry(null);
					}
					else
					{
						// Pasted SSH text is built as format 10 with an empty password. An opened
						// SSH file uses 13, and ShowEntry treats both the same.
						this.ShowSshKeyEntry(new KeyEntry(10, StringUtil.OT(data), "", "*"));
					}
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Parsing SSH Public Key Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
			}
		}
		private void ShowSshKeyEntry(KeyEntry entry)
		{
			if (entry != null)
			{
				this.SshKeyDataText.Text = StringUtil.OK(entry.Wm());
				this.ClearButton.Enabled = this.OkButton.Enabled = true;
			}
			else
			{
				this.ClearButton.Enabled = this.OkButton.Enabled = false;
			}

			// Resetting Modified keeps the refreshed text from looking like a user edit.
			this.SshKeyDataText.Modified = false;
			this.currentEntry = entry;
		}
		
		private void ShowKeyFileEntry(KeyEntry entry) // Private Key
		{
			int format = entry.WF();
			this.KeyFilePathText.Text = StringUtil.OK(entry.WH());
			this.KeyFilePasswordText.Text = entry.WB();

			// Show Data
			if (format == 2) // PFX
			{
				// For PFX only a certificate summary is shown, since the file may hold several
				// certificates.
				this.KeyDataText.Text = string.Format("Certificate Details: \r\n  Subject: {0}\r\n  Issuer: {1}\r\n  Exp Date: {2}\r\n\r\nNote: If your PFX file contains multiple certificates use the PFX tab to select the desired certificate.", entry.Wd(), entry.Wx(), entry.Wj());
			}
			else // Other 
			{
				this.KeyDataText.Text = entry.Oa();
				string extra = StringUtil.OK(entry.Wm());
				if (extra.Length > 0)
				{
					this.KeyDataText.Text += "\r\n" + extra;
				}
			}
			// Only formats 2, 6 and 14 get a label. Other formats leave the box as it was, which
			// is empty after a path change.
			if (format == 2)
			{
				this.KeyFormatText.Text = "PFX";
			} 
			else if (format == 6)
			{
				this.KeyFormatText.Text = "PEM";
			} 
			else if (format == 14)
			{
				this.KeyFormatText.Text = "PPK";
			}

			this.currentEntry = entry;
			this.ClearButton.Enabled = this.OkButton.Enabled = true;
		}

		// Open buttons
		private void OnOpenClick(object sender, System.EventArgs args) // PemOpenButton, PpkOpenButton, PublicKeyOpenButton, SshKeyOpenButton, KeyFileOpenButton
		{
			try
			{
				if (sender == this.PemOpenButton) // PrivKey PEM
				{
					this.ShowPemEntry(new KeyEntry(6, this.PemPathText.Text, this.PemPasswordText.Text, "*"));
				}
				else if (sender == this.PpkOpenButton) // PrivKey PPK
				{
					this.ShowPpkEntry(new KeyEntry(14, this.PpkPathText.Text, this.PpkPasswordText.Text, "*"));
				}
				else if (sender == this.PublicKeyOpenButton) // Public Key
				{
					this.ShowPublicKeyEntry(new KeyEntry(this.PublicKeyFileText.Text));
				}
				else if (sender == this.SshKeyOpenButton) // SSH Public Key
				{
					this.ShowSshKeyEntry(new KeyEntry(13, this.SshKeyFileText.Text, "", "*"));
				}
				else if (sender == this.KeyFileOpenButton) // Private Key
				{
					// The entry is created with code 99, and its display format is read back from
					// WF() in ShowKeyFileEntry.
					this.ShowKeyFileEntry(new KeyEntry(99, this.KeyFilePathText.Text, this.KeyFilePasswordText.Text, "*"));
				}
			}
			catch (System.Exception ex)
			{
				// Errors from any of the five open buttons, including reading or parsing the file,
				// are reported here and leave the previous selection unchanged.
				System.Windows.Forms.MessageBox.Show(this, ex.Message, "Error Opening File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		private void OnChangeUserClick(object sender, System.EventArgs args) // ChangeUserButton.Click
		{
			try
			{
				UserChangeDialog dialog = new UserChangeDialog();
				dialog.X(this.GetResourceManager());
				if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
				{
					// On success the store list and name label are rebuilt by LoadUserStores.
					this.userStore.I(dialog.A(), dialog.c());
					this.LoadUserStores();
				}
			}
			catch (System.Exception ex)
			{
				// userStore.y() runs before the error is shown, whether the failure came from the
				// dialog, I() or the reload.
				this.userStore.y();
				System.Windows.Forms.MessageBox.Show(this, ex.Message, "Failed User Change", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}

		// Checked Handle
		private void OnShowPasswordChanged(object sender, System.EventArgs args) // ShowPasswordCheck.CheckedChanged
		{
			// Only the PFX password box can be shown in clear text.
			if (sender == this.ShowPasswordCheck) // Allow Plaintext PFX Password
			{
				this.PfxPasswordText.UseSystemPasswordChar = !this.ShowPasswordCheck.Checked;
			}
		}

		// Change Events
		private void OnPpkPathChanged(object sender, System.EventArgs args) // PpkPathText.TextChanged
		{
			// Any change to a path, typed or assigned in code, discards the password and loaded
			// data so a stale key is never shown against a new path.
			this.PpkPasswordText.ResetText();
			this.PpkKeyText.ResetText();
		}
		private void OnPemPathChanged(object sender, System.EventArgs args) // PemPathText.TextChanged
		{
			this.PemPasswordText.ResetText();
			this.PemKeyText.ResetText();
		}
		private void OnPfxPathChanged(object sender, System.EventArgs args) // PfxFileText.TextChanged
		{
			this.PfxPasswordText.ResetText();
			// Clearing the items does not reset currentEntry. The next OpenStore and
			// LoadCertificates pair refills the list.
			this.PfxCertList.Items.Clear();
		}
		private void OnKeyFilePathChanged(object sender, System.EventArgs args) // KeyFilePathText.TextChanged
		{
			this.KeyFilePasswordText.ResetText();
			this.KeyFormatText.ResetText();
			this.KeyDataText.ResetText();
		}

		public System.Resources.ResourceManager GetResourceManager()
		{
			return this.resourceManager;
		}

		/// <summary>
		/// Used by FormatDate so month abbreviations parse the same under every user culture.
		/// </summary>
		private static System.IFormatProvider InvariantFormat = System.Globalization.CultureInfo.InvariantCulture;
	}
}
