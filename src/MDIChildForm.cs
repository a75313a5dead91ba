/*
 * Base of the editor windows that MainFrm hosts: MainFrm's File > Save, Save As and Edit > Delete
 * reach the active editor through it. An editor keeps the file it was opened from or saved to
 * open in currentFile, and its title shows that file, or the title it was given, marked with an
 * asterisk while there are unsaved changes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VisualAGI
{
	public class MDIChildForm : Form
	{
		/// <summary>
		/// The file the resource was opened from or saved to, or null.
		/// </summary>
		protected FileStream currentFile;

		public virtual bool IsModified { get { return false; } }

		/// <summary>
		/// Reads the resource from the file; false when it could not.
		/// </summary>
		public virtual bool Open(string fileName)
		{
			return false;
		}

		public virtual void Save()
		{
		}

		public virtual void SaveAs()
		{
		}

		public virtual void Delete()
		{
		}

		protected void UpdateTitleBar()
		{
			string title = currentFile != null ? currentFile.Name : Text.TrimEnd('*', ' ');
			Text = IsModified ? title + " *" : title;
		}

		protected void DisplaySaveError(string message)
		{
			MessageBox.Show(this, "Could not save " + Text.TrimEnd('*', ' ') + " because:\n\n" + message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Releases the file when the window closes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && currentFile != null)
				currentFile.Close();
			base.Dispose(disposing);
		}
	}
}
