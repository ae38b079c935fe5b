/*
 * Shows a dialog that lists WIA scanners, scans pages one at a time into PNG files in the temp
 * folder, and shows each page as a thumbnail. The constructor fills the scanner list and restores
 * the last scanner and colour mode from a settings store, and the two combo handlers write those
 * values back. ScanDoc reconnects to the chosen device by its ID, transfers a PNG, saves it under
 * a GUID name and adds a PictureBox whose Tag holds the file path. That Tag is the shared state
 * that ImageList, the remove and cancel handlers and RemoveImageFiles use to find or delete the
 * files. Exit returns OK only while at least one thumbnail remains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using lanroVio;

namespace WIAScanLib
{
	/// <summary>
	/// Obsługa skanera
	/// </summary>
	public partial class F_ScanImage : System.Windows.Forms.Form
	{
		// Stałe identyfikatory właściwości WIA (używane do komunikacji ze skanerem)
		private const string WIA_SCAN_COLOR_MODE = "6146";
		private const string WIA_HORIZONTAL_SCAN_RESOLUTION_DPI = "6147";
		private const string WIA_VERTICAL_SCAN_RESOLUTION_DPI = "6148";
		private const string WIA_HORIZONTAL_SCAN_START_PIXEL = "6149";
		private const string WIA_VERTICAL_SCAN_START_PIXEL = "6150";
		private const string WIA_HORIZONTAL_SCAN_SIZE_PIXELS = "6151";
		private const string WIA_VERTICAL_SCAN_SIZE_PIXELS = "6152";
		private const string WIA_SCAN_BRIGHTNESS_PERCENTS = "6154";
		private const string WIA_SCAN_CONTRAST_PERCENTS = "6155";

		/// <summary>
		/// Store keyed by the form's Name; it holds "Scanner" (the combo's text) and "ScanMode"
		/// (the colour combo index as a string).
		/// </summary>
		private readonly FormSettingStore frmSetting;
		/// <summary>
		/// Reused on every ImageList call, which clears and refills it, so a list returned earlier
		/// changes too.
		/// </summary>
		private readonly List<string> imgList = new List<string>();
		/// <summary>
		/// Thumbnail last clicked; its FixedSingle border is also what the remove handler searches
		/// for.
		/// </summary>
		private PictureBox _selectedImg;

		public F_ScanImage()
		{
			InitializeComponent();

			int isel = 1;
			frmSetting = new FormSettingStore(this.Name);

			// Devices are listed once, here; a scanner attached later appears only in a new form.
			var devs = GetDevices();
			for (int i = 0; i < devs.Count; i++)
			{
				cbScanner.Items.Add(devs[i]);
			}
			// With no scanners, scanning stays disabled, so the cast of SelectedItem in
			// btnScanIt_Click is never reached with an empty list.
			if (cbScanner.Items.Count == 0)
			{
				btnScanIt.Enabled = false;
			}
			else
			{
				btnScanIt.Enabled = true;
				// The saved name goes through FindString, which returns the first item starting
				// with that text, or -1; on -1 the first scanner is chosen.
				string s = frmSetting.GetSettingValue(this, "Scanner", "");
				if (s == string.Empty)
				{
					cbScanner.SelectedIndex = 0;
				}
				else
				{
					isel = cbScanner.FindString(s);
					if (isel >= 0)
						cbScanner.SelectedIndex = isel;
					else
						cbScanner.SelectedIndex = 0;
				}
			}

			isel = 1;

			// The saved colour-mode index (text default "1") goes through ParseOrDefault with 0 as
			// its default argument, and the result becomes the combo selection.
			isel = (int)ParseExtensions.ParseOrDefault<int>(frmSetting.GetSettingValue(this, "ScanMode", "1"), 0);

			cmbColorMode.SelectedIndex = isel;

			// 160 pixels leaves room for the 149-pixel-high thumbnails, and the scrollbar height
			// is added because WrapContents is false, so the strip scrolls sideways.
			flpImageList.Height = 160 + SystemInformation.HorizontalScrollBarHeight;
			btnRemoveImg.Enabled = false;
			// Exit stays off until ScanDoc adds the first page; removing the last thumbnail turns
			// it off again.
			btnExit.Enabled = false;
		}

		/// <summary>
		/// Rebuilds the list in display order from the thumbnails' Tag paths, leaving out files no
		/// longer on disk.
		/// </summary>
		public List<string> ImageList()
		{
			imgList.Clear();
			foreach (Control ctrl in flpImageList.Controls)
			{
				if (ctrl is PictureBox && File.Exists((string)ctrl.Tag))
				{
					imgList.Add((string)ctrl.Tag);
				}
			}
			return imgList;
		}

		/// <summary>
		/// Deletes each thumbnail's file, ignoring any failure, then removes every thumbnail;
		/// labels and buttons are left as they are.
		/// </summary>
		public void RemoveImageFiles()
		{
			foreach (Control ctrl in flpImageList.Controls)
			{
				if (ctrl is PictureBox)
				{
					try
					{
						// Usuwanie pliku - wymagane, bo tag zawiera bezpośrednią ścieżkę do pliku
						if (File.Exists((string)ctrl.Tag))
						{
							File.Delete((string)ctrl.Tag);
						}
					}
					catch { }
				}
			}
			flpImageList.Controls.Clear();
		}

		/// <summary>
		/// Each scanner-type device adds one entry per property named "Name"; DeviceID is kept so
		/// ScanDoc can reconnect, and Name is what the combo shows.
		/// </summary>
		private static List<ScannerInfo> GetDevices()
		{
			var devsList = new List<ScannerInfo>();

			var devMgr = new WIA.DeviceManager();
			var tempWIAdevices = devMgr.DeviceInfos;
			foreach (WIA.DeviceInfo wiaDevInfo in tempWIAdevices)
			{
				if (wiaDevInfo.Type == WIA.WiaDeviceType.ScannerDeviceType)
				{
					foreach (WIA.Property prop in wiaDevInfo.Properties)
					{
						if (prop.Name == "Name")
						{
							string s = prop.get_Value().ToString();
							devsList.Add(new ScannerInfo
							{
								DeviceID = (string)wiaDevInfo.DeviceID,
								Name = prop.get_Value().ToString()
							});
						}
					}
				}
			}

			return devsList;
		}

		/// <summary>
		/// Ustawienia skanera
		/// </summary>
		/// <param name="scannnerItem"></param>
		/// <param name="scanResolutionDPI"></param>
		/// <param name="scanStartLeftPixel"></param>
		/// <param name="scanStartTopPixel"></param>
		/// <param name="scanWidthPixels"></param>
		/// <param name="scanHeightPixels"></param>
		/// <param name="brightnessPercents"></param>
		/// <param name="contrastPercents"></param>
		/// <param name="colorMode"></param>
		private void AdjustScannerSettings(WIA.IItem scannnerItem, int scanResolutionDPI,
			int scanStartLeftPixel, int scanStartTopPixel, int scanWidthPixels,
			int scanHeightPixels, int brightnessPercents, int contrastPercents, int colorMode)
		{
			// One DPI value is written to both the horizontal and vertical resolution.
			SetWIAProperty(scannnerItem.Properties, WIA_HORIZONTAL_SCAN_RESOLUTION_DPI, scanResolutionDPI);
			SetWIAProperty(scannnerItem.Properties, WIA_VERTICAL_SCAN_RESOLUTION_DPI, scanResolutionDPI);
			SetWIAProperty(scannnerItem.Properties, WIA_HORIZONTAL_SCAN_START_PIXEL, scanStartLeftPixel);
			SetWIAProperty(scannnerItem.Properties, WIA_VERTICAL_SCAN_START_PIXEL, scanStartTopPixel);
			SetWIAProperty(scannnerItem.Properties, WIA_HORIZONTAL_SCAN_SIZE_PIXELS, scanWidthPixels);
			SetWIAProperty(scannnerItem.Properties, WIA_VERTICAL_SCAN_SIZE_PIXELS, scanHeightPixels);
			SetWIAProperty(scannnerItem.Properties, WIA_SCAN_BRIGHTNESS_PERCENTS, brightnessPercents);
			SetWIAProperty(scannnerItem.Properties, WIA_SCAN_CONTRAST_PERCENTS, contrastPercents);
			SetWIAProperty(scannnerItem.Properties, WIA_SCAN_COLOR_MODE, colorMode);
		}

		/// <summary>
		/// Any exception from connecting or transferring is shown as a warning; a failure while
		/// saving or loading the PNG gets its own message.
		/// </summary>
		private void ScanDoc(string scannerId)
		{
			try
			{
				var wiaCommonDialog = new WIA.CommonDialog();
				WIA.Device device = null;

				var devMgr = new WIA.DeviceManager();
				var tempWIAdevices = devMgr.DeviceInfos;
				foreach (WIA.DeviceInfo wiaDevInfo in tempWIAdevices)
				{
					if (wiaDevInfo.DeviceID == scannerId)
					{
						// Only the first device with a matching ID is used; if none matches,
						// device stays null and nothing happens.
						device = wiaDevInfo.Connect();
						break;
					}
				}

				if (device != null)
				{
					// WIA item collections start at 1, so this is the device's first item.
					WIA.Item scannnerItem = device.Items[1];
					// The combo index is sent as the WIA colour-mode value, except black-and-white
					// (index 0), which maps to the WIA text intent (4).
					SetWIAProperty(scannnerItem.Properties, WIA_SCAN_COLOR_MODE, cmbColorMode.SelectedIndex == 0 ? 4 : cmbColorMode.SelectedIndex);
					object obj = wiaCommonDialog.ShowTransfer(scannnerItem, WIA.FormatID.wiaFormatPNG, false);
					// A null result skips saving, and no thumbnail is added.
					if (obj != null)
					{
						var temimg = (WIA.ImageFile)obj;
						var tiffPics = Directory.GetFiles(Path.GetTempPath(), "*.png");
						try
						{
							string vi = Guid.NewGuid().ToString();
							// A new GUID per page keeps successive scans from overwriting each
							// other.
							string sf = Path.GetTempPath() + "\\" + vi + ".png";

							SaveImageToPNG(temimg, sf);

							// The decoded image is copied into a new Bitmap and the stream closed, so
							// the PNG is not held open and can later be deleted by remove or cancel.
							var fStream = new FileStream(sf, FileMode.Open, FileAccess.Read);
							using (var img = Image.FromStream(fStream))
								pictureBox.Image = new Bitmap(img);
							fStream.Close();
							// The thumbnail shares the preview's Bitmap and is zoomed to keep its
							// aspect ratio.
							PictureBox pic = new PictureBox();
							pic.Size = new Size(105, 149);
							pic.SizeMode = PictureBoxSizeMode.Zoom;
							pic.Image = pictureBox.Image;
							// The full PNG path stored here is what every later file operation
							// reads.
							pic.Tag = (string)sf;
							pic.Click += new EventHandler(img_click);
							flpImageList.Controls.Add(pic);
							// The count covers all controls in the strip, which are the
							// thumbnails.
							lblLiczbaDok.Text = string.Format("{0} dokumentów", flpImageList.Controls.Count);
							btnScanIt.Text = "Następna strona";
							btnExit.Enabled = true;
						}
						catch (Exception er)
						{
							MessageBox.Show(er.Message, "(ScanDoc_1) Błąd skanowania", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message, "(ScanDoc_2) Błąd skanowania", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Only one thumbnail is highlighted at a time: the previous one loses its border first.
		/// </summary>
		private void img_click(object sender, EventArgs e)
		{
			if (_selectedImg != null)
				_selectedImg.BorderStyle = BorderStyle.None;
			_selectedImg = (PictureBox)sender;
			_selectedImg.BorderStyle = BorderStyle.FixedSingle;
			btnRemoveImg.Enabled = true;
		}

		private void btnScanIt_Click(object sender, EventArgs e)
		{
			ScanDoc(((ScannerInfo)cbScanner.SelectedItem).DeviceID);
		}

		private void btnRemoveImg_Click(object sender, EventArgs e)
		{
			// Answering No leaves both the file and the thumbnail in place.
			if (MessageBox.Show("Czy usunąć wybrany dokument?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

			// Only the highlighted thumbnail matches; its file is deleted with errors ignored,
			// then the thumbnail is removed and the selection cleared.
			foreach (Control ctrl in flpImageList.Controls)
			{
				if (ctrl is PictureBox && ((PictureBox)ctrl).BorderStyle == BorderStyle.FixedSingle)
				{
					try
					{
						// Usuwanie pliku - wymagane, bo tag zawiera bezpośrednią ścieżkę do pliku
						if (File.Exists((string)ctrl.Tag))
						{
							File.Delete((string)ctrl.Tag);
						}
					}
					catch { }
					flpImageList.Controls.Remove(ctrl);
					_selectedImg = null;
					btnRemoveImg.Enabled = false;
				}
			}
			// With no pages left, Exit is turned off again, as at start-up.
			if (flpImageList.Controls.Count == 0)
			{
				btnExit.Enabled = false;
			}
		}

		/// <summary>
		/// The PNG files stay on disk here, so ImageList can still return them after the form
		/// closes.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			if (flpImageList.Controls.Count > 0)
			{
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				this.DialogResult = DialogResult.Cancel;
			}
			this.Close();
		}

		/// <summary>
		/// Reached by the button and by Escape, since btnCancel is the form's CancelButton; files
		/// are deleted but the thumbnails stay in the strip.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			foreach (Control ctrl in flpImageList.Controls)
			{
				if (ctrl is PictureBox)
				{
					try
					{
						// Usuwanie pliku - wymagane, bo tag zawiera bezpośrednią ścieżkę do pliku
						if (File.Exists((string)ctrl.Tag))
						{
							File.Delete((string)ctrl.Tag);
						}
					}
					catch { }
				}
			}
			this.Close();
		}

		private void cmbColorMode_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Stored as text and parsed back in the constructor.
			frmSetting.SetSettingValue(this, "ScanMode", cmbColorMode.SelectedIndex.ToString());
		}

		private void cbScanner_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The displayed name is stored, not the DeviceID, so a later start matches it against
			// names with FindString.
			frmSetting.SetSettingValue(this, "Scanner", cbScanner.Text);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// ToString returns Name, so the combo shows the name while SelectedItem still carries the
		/// DeviceID.
		/// </summary>
		private class ScannerInfo
		{
			public string DeviceID { get; set; }
			public string Name { get; set; }
			public override string ToString()
			{
				return Name;
			}
		}

		private System.Windows.Forms.Panel panParams;
		private System.Windows.Forms.Panel panImage;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Label lblTrybKoloru;
		private System.Windows.Forms.ComboBox cmbColorMode;
		private System.Windows.Forms.Button btnScanIt;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.FlowLayoutPanel flpImageList;
		private System.Windows.Forms.Label lblScanner;
		private System.Windows.Forms.ComboBox cbScanner;
		private System.Windows.Forms.Panel panInfoImg;
		private System.Windows.Forms.Label lblLiczbaDok;
		private System.Windows.Forms.Button btnRemoveImg;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(F_ScanImage));
			this.panParams = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.panInfoImg = new System.Windows.Forms.Panel();
			this.btnRemoveImg = new System.Windows.Forms.Button();
			this.lblLiczbaDok = new System.Windows.Forms.Label();
			this.lblScanner = new System.Windows.Forms.Label();
			this.cbScanner = new System.Windows.Forms.ComboBox();
			this.flpImageList = new System.Windows.Forms.FlowLayoutPanel();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnScanIt = new System.Windows.Forms.Button();
			this.lblTrybKoloru = new System.Windows.Forms.Label();
			this.cmbColorMode = new System.Windows.Forms.ComboBox();
			this.panImage = new System.Windows.Forms.Panel();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.panParams.SuspendLayout();
			this.panInfoImg.SuspendLayout();
			this.panImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// panParams
			// 
			this.panParams.Controls.Add(this.btnCancel);
			this.panParams.Controls.Add(this.panInfoImg);
			this.panParams.Controls.Add(this.lblScanner);
			this.panParams.Controls.Add(this.cbScanner);
			this.panParams.Controls.Add(this.flpImageList);
			this.panParams.Controls.Add(this.btnExit);
			this.panParams.Controls.Add(this.btnScanIt);
			this.panParams.Controls.Add(this.lblTrybKoloru);
			this.panParams.Controls.Add(this.cmbColorMode);
			this.panParams.Dock = System.Windows.Forms.DockStyle.Left;
			this.panParams.Location = new System.Drawing.Point(0, 0);
			this.panParams.Name = "panParams";
			this.panParams.Size = new System.Drawing.Size(337, 614);
			this.panParams.TabIndex = 0;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 103);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 30);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "&Anuluj";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panInfoImg
			// 
			this.panInfoImg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panInfoImg.Controls.Add(this.btnRemoveImg);
			this.panInfoImg.Controls.Add(this.lblLiczbaDok);
			this.panInfoImg.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panInfoImg.Location = new System.Drawing.Point(0, 420);
			this.panInfoImg.Name = "panInfoImg";
			this.panInfoImg.Size = new System.Drawing.Size(337, 30);
			this.panInfoImg.TabIndex = 7;
			// 
			// btnRemoveImg
			// 
			this.btnRemoveImg.Enabled = false;
			this.btnRemoveImg.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveImg.Image")));
			this.btnRemoveImg.Location = new System.Drawing.Point(309, 3);
			this.btnRemoveImg.Name = "btnRemoveImg";
			this.btnRemoveImg.Size = new System.Drawing.Size(23, 23);
			this.btnRemoveImg.TabIndex = 1;
			this.btnRemoveImg.UseVisualStyleBackColor = true;
			this.btnRemoveImg.Click += new System.EventHandler(this.btnRemoveImg_Click);
			// 
			// lblLiczbaDok
			// 
			this.lblLiczbaDok.AutoSize = true;
			this.lblLiczbaDok.Location = new System.Drawing.Point(3, 6);
			this.lblLiczbaDok.Name = "lblLiczbaDok";
			this.lblLiczbaDok.Size = new System.Drawing.Size(88, 15);
			this.lblLiczbaDok.TabIndex = 0;
			this.lblLiczbaDok.Text = "0 dokumentów";
			// 
			// lblScanner
			// 
			this.lblScanner.AutoSize = true;
			this.lblScanner.Location = new System.Drawing.Point(12, 15);
			this.lblScanner.Name = "lblScanner";
			this.lblScanner.Size = new System.Drawing.Size(46, 15);
			this.lblScanner.TabIndex = 0;
			this.lblScanner.Text = "Skaner";
			// 
			// cbScanner
			// 
			this.cbScanner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbScanner.FormattingEnabled = true;
			this.cbScanner.Location = new System.Drawing.Point(64, 12);
			this.cbScanner.Name = "cbScanner";
			this.cbScanner.Size = new System.Drawing.Size(267, 23);
			this.cbScanner.TabIndex = 1;
			this.cbScanner.SelectionChangeCommitted += new System.EventHandler(this.cbScanner_SelectionChangeCommitted);
			// 
			// flpImageList
			// 
			this.flpImageList.AutoScroll = true;
			this.flpImageList.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flpImageList.Location = new System.Drawing.Point(0, 450);
			this.flpImageList.Name = "flpImageList";
			this.flpImageList.Size = new System.Drawing.Size(337, 164);
			this.flpImageList.TabIndex = 8;
			this.flpImageList.WrapContents = false;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(175, 103);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(75, 30);
			this.btnExit.TabIndex = 5;
			this.btnExit.Text = "&Zakończ";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnScanIt
			// 
			this.btnScanIt.Location = new System.Drawing.Point(10, 103);
			this.btnScanIt.Name = "btnScanIt";
			this.btnScanIt.Size = new System.Drawing.Size(135, 30);
			this.btnScanIt.TabIndex = 4;
			this.btnScanIt.Text = "Skanuj";
			this.btnScanIt.UseVisualStyleBackColor = true;
			this.btnScanIt.Click += new System.EventHandler(this.btnScanIt_Click);
			// 
			// lblTrybKoloru
			// 
			this.lblTrybKoloru.AutoSize = true;
			this.lblTrybKoloru.Location = new System.Drawing.Point(12, 65);
			this.lblTrybKoloru.Name = "lblTrybKoloru";
			this.lblTrybKoloru.Size = new System.Drawing.Size(67, 15);
			this.lblTrybKoloru.TabIndex = 2;
			this.lblTrybKoloru.Text = "Tryb koloru";
			// 
			// cmbColorMode
			// 
			this.cmbColorMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbColorMode.FormattingEnabled = true;
			this.cmbColorMode.Items.AddRange(new object[] {
			    "czarno-biały",
			    "kolor",
			    "skala szarości"});
			this.cmbColorMode.Location = new System.Drawing.Point(85, 62);
			this.cmbColorMode.Name = "cmbColorMode";
			this.cmbColorMode.Size = new System.Drawing.Size(246, 23);
			this.cmbColorMode.TabIndex = 3;
			this.cmbColorMode.SelectionChangeCommitted += new System.EventHandler(this.cmbColorMode_SelectionChangeCommitted);
			// 
			// panImage
			// 
			this.panImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panImage.Controls.Add(this.pictureBox);
			this.panImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panImage.Location = new System.Drawing.Point(337, 0);
			this.panImage.Name = "panImage";
			this.panImage.Size = new System.Drawing.Size(446, 614);
			this.panImage.TabIndex = 1;
			// 
			// pictureBox
			// 
			this.pictureBox.BackColor = System.Drawing.Color.White;
			this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox.Location = new System.Drawing.Point(13, 10);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(420, 594);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// F_ScanImage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(783, 614);
			this.Controls.Add(this.panImage);
			this.Controls.Add(this.panParams);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "F_ScanImage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Skanowanie obrazu";
			this.panParams.ResumeLayout(false);
			this.panParams.PerformLayout();
			this.panInfoImg.ResumeLayout(false);
			this.panInfoImg.PerformLayout();
			this.panImage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
