#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace BaseComponents
{
	/// <summary>
	/// Dialog-like base form of the add/edit forms and the menu
	/// </summary>
	public class _BaseFormQuickForm : _BaseForm
	{
		private bool isClosePending = false;

		public _BaseFormQuickForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closes the form; while another modal window (a message box) keeps it disabled, once it is enabled again.
		/// </summary>
		public new void Close()
		{
			if (Enabled) base.Close();
			else isClosePending = true;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			if (Enabled && isClosePending)
			{
				isClosePending = false;
				base.Close();
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// _BaseFormQuickForm
			// 
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "_BaseFormQuickForm";
			this.ResumeLayout(false);
		}
	}
}
