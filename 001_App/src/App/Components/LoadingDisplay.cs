#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Components
{
	/// <summary>
	/// Box shown over a form while it downloads or saves its records
	/// </summary>
	public class LoadingDisplay : UserControl
	{
		private PictureBox picLoading;
		private Label lblHeader;
		private Label lblDetails;
		private Color borderColor = Color.Silver;

		public LoadingDisplay()
		{
			InitializeComponent();
		}

		#region Properties

		public string HeaderText
		{
			get { return lblHeader.Text; }
			set { lblHeader.Text = value; }
		}

		public string DetailsText
		{
			get { return lblDetails.Text; }
			set { lblDetails.Text = value; }
		}

		public Image LoadingImage
		{
			get { return picLoading.Image; }
			set { picLoading.Image = value; }
		}

		public Color BorderColor
		{
			get { return borderColor; }
			set
			{
				borderColor = value;
				Invalidate();
			}
		}

		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Pen pen = new Pen(borderColor))
			{
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			}
		}

		private void InitializeComponent()
		{
			this.picLoading = new PictureBox();
			this.lblHeader = new Label();
			this.lblDetails = new Label();
			((ISupportInitialize)(this.picLoading)).BeginInit();
			this.SuspendLayout();
			// 
			// picLoading
			// 
			this.picLoading.Location = new Point(8, 8);
			this.picLoading.Name = "picLoading";
			this.picLoading.Size = new Size(32, 32);
			this.picLoading.SizeMode = PictureBoxSizeMode.CenterImage;
			// 
			// lblHeader
			// 
			this.lblHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
			this.lblHeader.Location = new Point(46, 8);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new Size(150, 16);
			this.lblHeader.Text = "Loading...";
			// 
			// lblDetails
			// 
			this.lblDetails.Location = new Point(46, 26);
			this.lblDetails.Name = "lblDetails";
			this.lblDetails.Size = new Size(150, 16);
			this.lblDetails.Text = "Please wait!";
			// 
			// LoadingDisplay
			// 
			this.Controls.Add(this.picLoading);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.lblDetails);
			this.Name = "LoadingDisplay";
			this.Size = new Size(204, 50);
			((ISupportInitialize)(this.picLoading)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
