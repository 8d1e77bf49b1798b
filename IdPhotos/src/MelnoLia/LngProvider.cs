using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MelnoLia
{
	/// <summary>
	/// The language services the windows use, over MelnoLia.Lng: the loaded languages, message
	/// boxes with translated texts, and translating the registered forms' "_lngi" controls.
	/// </summary>
	public static partial class LngProvider
	{
		private static List<Form> lngForms = new List<Form>();

		/// <summary>The designer texts of the registered forms' "lngi" controls, kept for the reference English.</summary>
		private static List<LngResourceItem> designerItems = new List<LngResourceItem>();

		/// <summary>Set by the language editor while the current language has unsaved edits.</summary>
		public static bool IsResourceChanged { get; set; }

		public static List<LngResource> Resources
		{
			get { return new List<LngResource>(Lng.Resources); }
		}

		public static string LoadedCultureCode
		{
			get { return Lng.CurrentResource.CultureCode; }
		}

		public static bool IsEditable
		{
			get { return Lng.CurrentResource.IsEditable; }
		}

		public static LngResource ResourceByCultureCode(string cultureCode)
		{
			return Resources.Find(r => r.CultureCode == cultureCode);
		}

		public static CultureInfo CultureFromName(string name)
		{
			return new CultureInfo(name);
		}

		public static string Translate(string text)
		{
			return Language.Translate(text);
		}

		public static string Translate(string text, string[] names, string[] values)
		{
			return Language.TranslReplace(text, names, values);
		}

		/// <summary>
		/// Shows a translated message; a question (text ending with "?") gets Yes and No, any
		/// other message OK.
		/// </summary>
		public static DialogResult ShowMessageDialog(string text)
		{
			string translated = Translate(text);
			bool question = translated.TrimEnd().EndsWith("?");
			return MessageBox.Show(translated, Application.ProductName, question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
				question ? MessageBoxIcon.Question : MessageBoxIcon.Information);
		}

		/// <summary>As ShowMessageDialog(text); "$name" in the text is replaced by the argument.</summary>
		public static DialogResult ShowMessageDialog(string text, string name)
		{
			string translated = Translate(text).Replace("$name", name);
			bool question = translated.TrimEnd().EndsWith("?");
			return MessageBox.Show(translated, Application.ProductName, question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK,
				question ? MessageBoxIcon.Question : MessageBoxIcon.Information);
		}

		/// <summary>Writes the edited current language back to its file in the program folder.</summary>
		public static void SaveChanges()
		{
			Lng.CurrentResource.SaveToFile(Path.Combine(Lng.HomeDirectory, "Resources_" + LoadedCultureCode + ".lng"));
			IsResourceChanged = false;
		}

		/// <summary>Drops the edits by reading the current language's file again.</summary>
		public static void DiscardChanges()
		{
			string code = LoadedCultureCode;
			Lng.Initialize(Lng.ProgramName, Lng.HomeDirectory, Lng.AdditionalItems);
			Lng.ReferenceEnghlishResource.AddNewItems(designerItems);
			Lng.SetCurrent(code);
			IsResourceChanged = false;
		}

		/// <summary>Remembers the current language for the next start.</summary>
		public static void SaveSettings()
		{
			IdPhotos.Properties.Settings.Default.LanguageFile = LoadedCultureCode;
			IdPhotos.Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Registers a form whose "lngi" controls (and those of its MDI children) follow the current
		/// language.
		/// </summary>
		public static void AddLngForm(Form form)
		{
			lngForms.Add(form);
			form.FormClosed += (s, e) => lngForms.Remove(form);
			translateControls(form, form);
		}

		public static void UpdateComponentsUsingCurrentLanguage()
		{
			foreach (Form form in lngForms)
				translateControls(form, form);
		}

		/// <summary>
		/// A control or menu item named "lngi_..." or "..._lngi" takes the text the current language
		/// (else the reference English) gives for its window's class name (section) and its name
		/// (id). The first time, its text (the designer's) joins the reference English where that
		/// has none for it, so switching back to English restores it.
		/// </summary>
		private static void translateControls(Form form, Control parent)
		{
			// The form's menu items are no controls: their "lngi" item fields take their texts the same way.
			if (parent == form)
				foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
					if (isLngi(field.Name) && field.GetValue(form) is ToolStripItem item)
						item.Text = translate(form.GetType().Name, field.Name, item.Text);
			foreach (Control control in parent.Controls)
			{
				if (isLngi(control.Name) && !(control is TextBoxBase || control is DevExpress.XtraEditors.TextEdit)) // what is typed or chosen in a box stays
					control.Text = translate(form.GetType().Name, control.Name, control.Text);
				if (!(control is UserControl)) // a user control's inner names repeat in each one (the photo window's sliders)
					translateControls(control as Form ?? form, control);
			}
		}

		private static bool isLngi(string name)
		{
			return name.StartsWith("lngi_") || name.EndsWith("_lngi");
		}

		private static string translate(string section, string name, string text)
		{
			LngResource reference = Lng.ReferenceEnghlishResource;
			if (!reference.Items.Exists(i => i.Section == section && i.ID == name))
			{
				designerItems.Add(new LngResourceItem(section, name, text));
				reference.AddNewItem(designerItems[designerItems.Count - 1]);
			}
			try { return Lng.CurrentResource.GetTextNoReplace(section, name); } catch (LngException) { }
			return reference.GetTextNoReplace(section, name);
		}
	}
}
