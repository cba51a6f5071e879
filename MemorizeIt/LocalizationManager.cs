using System;
using System.Reflection;
using System.Windows.Forms;

namespace MemorizeIt
{
	/// <summary>
	/// Relabels a form from the current language resources: the form's Text comes from the key
	/// "FormName", the Text of each of its members from "FormName_memberName". An absent key leaves
	/// the Text as it is; "&lt;br&gt;" in a value is a line break.
	/// </summary>
	public class LocalizationManager
	{
		private CResourceManager resMan;

		public LocalizationManager(CResourceManager resourceManager)
		{
			resMan = resourceManager;
		}

		public CResourceManager ResMan
		{
			get { return resMan; }
		}

		public void SetResourceManager(CResourceManager resourceManager)
		{
			resMan = resourceManager;
		}

		public void LocalizeObject(Form form)
		{
			string formName = form.GetType().Name;
			string text = GetText(formName);
			if (text != null)
				form.Text = text;

			foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				object member = field.GetValue(form);
				if (member == null || member is ComboBox) // a combo box keeps its items and selection
					continue;
				text = GetText(formName + "_" + field.Name);
				if (text == null)
					continue;

				if (member is Control)
					((Control)member).Text = text;
				else if (member is ToolStripItem)
					((ToolStripItem)member).Text = text;
				else if (member is XPTable.Models.Column)
					((XPTable.Models.Column)member).Text = text;
			}
			form.Refresh();
		}

		private string GetText(string key)
		{
			string text = resMan.GetString(key);
			return text == null ? null : text.Replace("<br>", Environment.NewLine);
		}
	}
}
