/*
 * Base form that reports its lifecycle to listeners and to a process-wide status message. Load,
 * Activated and TextChanged write "Active Form: " plus the title to
 * SharedVariables.ApplicationEventMessage, and FormClosed and Deactivate clear it, but only when
 * the form is not an MDI container. Each of these lifecycle handlers except TextChanged also
 * raises ActionPerformed with the event name. A designer timer relays the shared message and
 * progress through EventMsg and ReceiveProgress on each tick, so any form can publish status with
 * WriteAppMsg or SetAppProgress. On Load, a recursive walk hooks input controls for focus
 * highlighting and hooks every control to record when it loses focus.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace BaseComponents
{
	public partial class _BaseForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Several names alias the same value, so ADD, New and ADD_MODE compare equal; only five
		/// distinct states exist.
		/// </summary>
		public enum FormStateEnum {ADD_MODE, EDIT_MODE, POPUP_MODE, READ_ONLY_MODE, BROWSE
			, ADD = ADD_MODE, Add = ADD_MODE, ADDNEW = ADD_MODE, NEW = ADD_MODE, New = ADD_MODE
			, EDIT = EDIT_MODE, Edit = EDIT_MODE, EDITMODE = EDIT_MODE
			, Selection = BROWSE, ForSelecting = BROWSE, LookUp = BROWSE, SelectSingleRecord = BROWSE }
		public FormStateEnum FormState = FormStateEnum.ADD_MODE;
		public delegate void ReleaseModalHandler(_BaseForm sender);
		public event ReleaseModalHandler ReleaseModal;
		public delegate void ActionPerformedHandler(string action);
		public event ActionPerformedHandler ActionPerformed;
		public delegate void EventMsgHandler(string msg);		
		public event EventMsgHandler EventMsg;		
		public delegate void ReceiveProgressHandler(int progress);		
		public event ReceiveProgressHandler ReceiveProgress;

		private Control PrevControlFocus = null;
		private Color orgSelectedColor = Color.White;
		/// <summary>
		/// Compared with the exact runtime type name, so a subclass with another name gets no
		/// highlight.
		/// </summary>
		private string[] acceptedControlList = {"CheckBox", "CheckEdit", "ComboBoxEdit", "ListBox"
								, "DateEdit", "NumericUpDown", "CalcEdit", "ComboBox", "TextEdit", "TextBox"
								, "MemoEdit", "LookUpEdit", "ButtonEdit"
								, "DateTimePicker"};

		private _Cover FormCover = null;

		public _BaseForm()
		{
			
			InitializeComponent();
		}

		/// <summary>
		/// The child is shown non-modally and this form stays disabled until the child raises
		/// ReleaseModal from its FormClosed handler.
		/// </summary>
		protected void ShowModalForm(_BaseForm ModalForm)
		{			
			ModalForm.ReleaseModal += new ReleaseModalHandler(ReleaseModalForm);
			ModalForm.Show();
			this.Enabled = false;
		}

		private void ReleaseModalForm(_BaseForm sender)
		{			
			this.Enabled = true;	
			this.BringToFront();
		}

		private void _BaseForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(!this.IsMdiContainer)
			{
				SharedVariables.ApplicationEventMessage = "";
			}
 			// Lets a parent that used ShowModalForm re-enable itself.
 			if(ReleaseModal != null)
				ReleaseModal(this);
			if (ActionPerformed != null)
				ActionPerformed("FormClosed");
		}

		private void _BaseForm_Load(object sender, EventArgs e)
		{
			// Runs once on Load, so controls added later get no focus handlers.
			AddHighlightFocusEvent();

 			if (ActionPerformed != null)
				ActionPerformed("Load");

			if(!this.IsMdiContainer)
			{
				SharedVariables.ApplicationEventMessage = "Active Form: "+this.Text;
			}
		}

		 private bool IsValidForHighLight(Control Control)
		 {
			 bool bRet = false;
			 for(int i = 0; i<acceptedControlList.Length; i++)
			 {
				 if(Control.GetType().Name == acceptedControlList[i])	{
					 bRet = true;
					 break;
				 }
			 }
			 return (bRet);

		 }
		
		/// <summary>
		/// Handles the top level; the overload recurses into nested containers at any depth.
		/// </summary>
		private void AddHighlightFocusEvent()
		{
			for(int x = 0; x<this.Controls.Count; x++)
			{
				if(this.Controls[x].Controls.Count > 0)
				{
					AddHighlightFocusEvent(this.Controls[x]);
				}

				// Highlight handlers go only on accepted types, while the focus-tracking handler
				// is attached to every control, containers included.
				if(IsValidForHighLight(this.Controls[x]))
				{
					this.Controls[x].GotFocus += new EventHandler(FocusInputControl);
					this.Controls[x].LostFocus += new EventHandler(LostFocusInputControl);
				}

				//capture lost focus event
				this.Controls[x].LostFocus += new EventHandler(CapturePreviousFocusedControl);
			}
		}


		private void AddHighlightFocusEvent(Control Container)
		{
			for(int x = 0; x<Container.Controls.Count; x++)
			{
				if(Container.Controls[x].Controls.Count > 0)
				{
					AddHighlightFocusEvent(Container.Controls[x]);
				}
				
				if(IsValidForHighLight(Container.Controls[x]))
				{
					Container.Controls[x].GotFocus += new EventHandler(FocusInputControl);
					Container.Controls[x].LostFocus += new EventHandler(LostFocusInputControl);
				}
					
				//capture lost focus event
				Container.Controls[x].LostFocus += new EventHandler(CapturePreviousFocusedControl);
			}
		}

		private void CapturePreviousFocusedControl(object sender, EventArgs e)
		{
			// Since every control is hooked, this holds the most recently blurred control, which
			// may be a container rather than an input.
			PrevControlFocus = sender as Control;
		}

		public void RestoreFocusOnPreviousControl()
		{
			// Nothing happens if no control has lost focus since Load.
			if(PrevControlFocus != null)
			{
				PrevControlFocus.Focus();
			}
		}

		private void FocusInputControl(object sender, EventArgs e)
		{
			Control control = sender as Control;
		
			if(control.Enabled && (control.Tag != "NoHightlight"))
			{
				// One field holds the color for all controls, so it relies on one control's
				// LostFocus running before the next control's GotFocus.
				orgSelectedColor = control.BackColor;
				control.BackColor = Color.PapayaWhip;
			}
		}

		protected void LostFocusInputControl(object sender, EventArgs e)
		{
			Control control = sender as Control;
			if(control.Enabled && (control.Tag != "NoHightlight"))
			{
				control.BackColor = orgSelectedColor;
				orgSelectedColor = Color.White;
			}
		}

		protected void DisplayCover()
		{			
		}
		protected void RemoveCover()
		{
		}

		/// <summary>
		/// Clears the shared message so it no longer names this form.
		/// </summary>
		private void _BaseForm_Deactivate(object sender, EventArgs e)
		{
				if (ActionPerformed != null)
					ActionPerformed("Deactivate");

				if(!this.IsMdiContainer)
				{
					SharedVariables.ApplicationEventMessage = "";
				}

	}

		private void _BaseForm_Activated(object sender, EventArgs e)
		{	
			if (ActionPerformed != null)
				ActionPerformed("Activated");

			if(!this.IsMdiContainer)
			{
				SharedVariables.ApplicationEventMessage = "Active Form: "+this.Text;
			}
		}

		/// <summary>
		/// Lets outside code raise ActionPerformed with its own action names beside the lifecycle
		/// ones.
		/// </summary>
		public void SendActionPerformed(string action)
		{
			if (ActionPerformed != null)
				ActionPerformed(action);
		}

		public void WriteAppMsg(string msg)
		{
			// Each _BaseForm's timer polls this value, so every EventMsg subscriber receives it on
			// its next tick.
			SharedVariables.ApplicationEventMessage = msg;
		}
		public void SetAppProgress(int progress)
		{
			SharedVariables.ApplicationEventProgress = progress;
		}

		private void tmrEventMsgDetector_Tick(object sender, EventArgs e)
		{			
			// The timer is enabled in the designer with no interval set, so listeners are notified
			// on each tick even when nothing changed.
			if (EventMsg != null)
			EventMsg(SharedVariables.ApplicationEventMessage);			
				if (ReceiveProgress != null)
					ReceiveProgress(SharedVariables.ApplicationEventProgress);
		}
	
		/// <summary>
		/// Matches on Name, not the title; returns false when no MDI child has that name.
		/// </summary>
		public bool LoadChildForm(string childFormName)
		{
			for(int i=0; i<this.MdiChildren.Length; i++)
			{
				if(this.MdiChildren[i].Name == childFormName)
				{
					this.MdiChildren[i].BringToFront();
					return true;
				}
			}
			return false;
		}

		private void _BaseForm_TextChanged(object sender, EventArgs e)
		{
			// Keeps the shared message in step with title changes.
			if(!this.IsMdiContainer) SharedVariables.ApplicationEventMessage = "Active Form: "+this.Text;
		}
	}
}
