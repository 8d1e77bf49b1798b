/*
 * A DevExpress form that serves as a photo-edit view. The constructor sets the form's fields,
 * builds the open-file filter, and points every option item's check-state change at one shared
 * handler. It then chooses a starting document type and sizes two panels to the client area. Menus
 * are shown or hidden from application settings, and removable-drive changes are tracked when a
 * watcher exists. GetCachedBounds and ClampTop keep each control's first-seen bounds and use them
 * as a floor for vertical placement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.Properties;
using i2rNhyW2vlZtcrt0kGm;
using RemovableDrives;
using LWLX6oyEmt6g2cJWV6n;


namespace BgYmsdyawkrHV49o0TI
{
	public partial class DbaD0KyTSlEremDatsQ: DevExpress.XtraEditors.XtraForm, Hdw6WohlAS5vmxDrId0.IPhotoEditView
	{
		/// <summary>
		/// Records a control's bounds on first request and returns that stored rectangle on later
		/// calls, so moving the control afterwards does not change the result.
		/// </summary>
		private Rectangle GetCachedBounds(Control control)
		{
			Rectangle rectangle;
			if (!this.controlBounds.TryGetValue(control, out rectangle))
			{
				rectangle = control.Bounds;
				this.controlBounds.Add(control, rectangle);
			}
			Rectangle result = rectangle;
			return result;
		}
		
		private Int32 ClampTop(Control control, Int32 desiredTop, Int32 maxTop, Boolean apply = true)
		{
			Rectangle rectangle = this.GetCachedBounds(control);
			// Math.Max is applied last, so the first-seen Top wins even when maxTop lies below it.
			// For example, with a cached Top of 40 and maxTop of 80, a desiredTop of 100 gives 80
			// and a desiredTop of 10 gives 40.
			Int32 num = Math.Max(rectangle.Top, Math.Min(desiredTop, maxTop));
			// Passing false only computes the clamped value and leaves the control where it is.
			if (apply)
			{
				control.Top = num;
			}
			Int32 result = num;
			return result;
		}
	
		public DbaD0KyTSlEremDatsQ(string source, OpenMode.PhotoSettings settings, string documentType)
		{
			placeholderText = "";
			canEdit = true;
			previewSlots = new int[8];
			nameList = new List<string>();
			pageIndex = -1;
			JtGRndKlI2S = true;
			isBusy = false;
			controlBounds = new Dictionary<Control, Rectangle>();
			components = null;
			InitializeComponent();
			{
				lastMessage = Guid.NewGuid().ToString();
				kCwRMc5bDEa(false);
				string text = Localization.StringDecoder.q7tuJLhOKZ(32784, "Nm1U7BpYfLKmjZO+nY57mbYmt37ja+vaznHOVXGhzIc="); 
				// The filter alternates description and pattern entries, and the first entry
				// covers every supported extension at once.
				rn0RbiUpbo5.Filter = string.Concat(new string[]
				{
					text,
					" |*.bmp;*.jpg;*.jpe;*.jpeg;*.png;*.tif;*.tiff;*.idp|", 
					"Bitmap (*.bmp)|*.bmp|JPG (*.jpg,*.jpe,*.jpeg)|*.jpg;*.jpe;*.jpeg|", 
					"PNG (*.png)|*.png|TIF (*.tif,*.tiff)|*.tif;*.tiff|IDP (*.idp)|*.idp"
				});
				string text2 = Localization.StringDecoder.q7tuJLhOKZ(32800, "AjiXtbW6Sjcl5yoMa1Ih2HXoT29Ceq5m+2ZwvyTjcnA="); 
				menuItemOne.Text = text2;
				menuItemTwo.Text = text2;
				// All eleven option items share the qbcRfzCOmIc handler.
				optionItemOne.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemTwo.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemThree.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemFour.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemFive.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemSix.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemSeven.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemEight.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemNine.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				E90RvisopUB.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				optionItemEleven.CheckStateChanged += new EventHandler(qbcRfzCOmIc);
				bindingSource.DataSource = DocumentTypeCatalog.SettingsLookup;
				// Takes the first non-null result: the requested document type, then two lookups
				// by the UI language's two-letter code, then "UK_PASSPORT".
				object obj = DocumentTypeCatalog.SettingsLookup.HKNRAklg8Rs(documentType) ?? DocumentTypeCatalog.SettingsLookup.geWRAA8WlCT(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) ?? DocumentTypeCatalog.SettingsLookup.uU5RA1xpG2T(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) ?? DocumentTypeCatalog.SettingsLookup.HKNRAklg8Rs("UK_PASSPORT");
				countryEdit.EditValue = obj;
				KiGRn8xDISU.Bounds = base.ClientRectangle;
				KiGRn8xDISU.SizeChanged += new EventHandler(PnkRM56B3hn);
				languageTheme.Bounds = base.ClientRectangle;
				exportOptions.J8ERZdPpepH = addButtonStyle;
				YNSRn4Rugug = source;
				photoSettings = settings;
				menuDropDown.DropDownControl = AppState.AppServices.sUyHJeuAXg.UYt4ib9qnJ; 

				// The setting's value minus one is capped at index 8, so a setting of 1 gives
				// index 0 and a setting of 12 gives index 8.
				modeComboBox.SelectedIndex = Math.Min(8, Settings.Default.QuantityImgPreviewInOneRow - 1);
				yqYRf4VJjNR();
				// The assignment hides the camera menu and yields false, so V1sRf092rbi is not
				// called here.
				bool flag = (this.cameraMenu.Visible = false);
				archiveMenu.Visible = Settings.Default.EnableArchive;
				JyTRXIDE4nE.Visible = Settings.Default.EnableArchive || flag;
				if (flag)
				{
					V1sRf092rbi();
				}
				if (Settings.Default.EnableArchive)
				{
					P8XRfSL4MMh();
				}
				if (!Settings.Default.enableQuickJumpFunctionality)
				{
					this.rTxRMr1x1YE();
				}
				AppState.AppServices.sUyHJeuAXg.nrGj66tC21();
				if (RemovableDrivesWatcher.Current() != null)
				{
					RemovableDrivesWatcher.Current().AddDrivesChanged(new EventHandler(nwpRfNHUBvy));
					// Invokes the handler once right away so the form reflects the drives that are
					// already present.
					this.nwpRfNHUBvy(null, EventArgs.Empty);
				}
				else
				{
					this.hJiRfu5HJTi();
				}
				currentRecord.oibRc7D8k88(AppState.AppServices.ThumbnailTransformer.BmpCorrection, AppState.AppServices.ThumbnailTransformer.IcmTransformation);
				return;
			}
		}
	}
}
