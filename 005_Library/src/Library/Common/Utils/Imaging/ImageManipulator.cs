using System;
using System.Drawing;

namespace Common.Utils.Imaging
{
	/// <summary>
	/// This class handles manipulation of images
	/// </summary>
	public class ImageManipulator
	{
		#region Public Methods

		/// <summary>
		/// Merge two images into one image (one at the top of the other img)
		/// </summary>
		/// <param name="img1">The target image to be displayed at the top</param>
		/// <param name="img2">The target image to be displayed at the bottom</param>
		public static Image MergeImage(Image img1,Image img2)
		{
			return MergeImage(img1,img2,5,10);
		}

		public static Image MergeImage(Image img1,Image img2, int margin, int nextPageDistance)
		{
			int height = 0;
			int width = 0;
			// Example with the defaults margin 5 and gap 10: 100x50 over 80x30 gives a 110 by 100
			// canvas.
			height = img1.Height + img2.Height + (margin * 2) + nextPageDistance;
			if(img1.Width > img2.Width)
			{
				width = img1.Width + (margin * 2);
			}
			else
			{
				width = img2.Width + (margin * 2);
			}

			Image imgMerge = new Bitmap(width,height);
			Graphics grpMerge = null;
			try
			{
				grpMerge = Graphics.FromImage(imgMerge);
				
				// White fills the margins and any width left beside the narrower image.
				grpMerge.FillRectangle(System.Drawing.Brushes.White,new Rectangle(0,0,width,height));
				grpMerge.DrawImage(img1, margin,margin, img1.Width, img1.Height);
				// The second image starts below the first plus the gap, leaving one margin below
				// it.
				grpMerge.DrawImage(img2, margin, img1.Height + margin + nextPageDistance, img2.Width, img2.Height);
				
			}
			catch(Exception ex)
			{}
			finally
			{
				
			}
			return imgMerge;
		}
		#endregion
	}
}
