/*
 * Turns signature data carried in an RStream into a bitmap. The public static entry hands the
 * stream to cEpsSignature.GetSignatureImage and keeps the result in the static mReturnImage as
 * well as returning it. The private instance paths parse the Signature text themselves: points are
 * "x,y" words split on ':', and a "#,#" word ends a stroke. Strokes go into wordsList, which the
 * Paint handler reads, so the list must be filled before any paint runs.
 */
using System;

namespace FrontEnd.Helper_Classes
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	using System.Drawing.Imaging;
	using RetailApp;

    public class cDataCapGetSignature
    {
		private List<PointF[]> wordsList;
		/// <summary>
		/// g is created only when null, so an instance keeps the Graphics from the first PictureBox
		/// it drew on.
		/// </summary>
		private Graphics g;
		#region Member Variables

		private float penWidth = 2.0F;
		private Bitmap signatureImage;

		#endregion

        private static Bitmap mReturnImage;
        #region Static Methods

        /// <summary>
        /// Builds a signature image bitmap from the signature data contained in the stream.
        /// </summary>
        /// <param name="aStream">Stream holding the captured signature.</param>
        /// <returns></returns>
        public static Bitmap BuildGetSignatureImage(RStream aStream)
        {
            cDataCapGetSignature param = new cDataCapGetSignature();
            mReturnImage = cEpsSignature.GetSignatureImage(aStream); ;
            return mReturnImage;
        }

        private Bitmap GetSignatureImage(RStream aStream)
		{
			Bitmap returnValue = null;
			try
			{
				int maxX = Convert.ToInt32(aStream.SignMaximumX);
				int maxY = Convert.ToInt32(aStream.SignMaximumY);

				string signatureData = aStream.Signature;
				PictureBox pictureBoxTemp = new PictureBox();
				pictureBoxTemp.BorderStyle = BorderStyle.FixedSingle;
				pictureBoxTemp.Size = new System.Drawing.Size(maxX, maxY);
				pictureBoxTemp.Paint += new PaintEventHandler(pictureBoxTemp_Paint);
					
				// Example: "10,20:30,40:#,#:50,60" yields one stroke of two points; the trailing
				// point has no closing "#,#" and is never added. Words that fail to parse are
				// skipped by the empty catch.
				string[] words = signatureData.Split(':');
				wordsList = new List<PointF[]>();

				List<PointF> pList = new List<PointF>();

				foreach (string word in words)
				{
					try
					{
						if (word != "#,#")
						{
							string[] xy = word.Split(',');
							pList.Add(new PointF(int.Parse(xy[0]), int.Parse(xy[1])));
						}
						else
						{
							PointF[] points = new PointF[pList.Count];
							for (int i = 0; i < pList.Count; i++)
							{
								points[i] = pList[i];
							}
							wordsList.Add(points);
							pList.Clear();
						}
					} 
					catch { 

					}
				}


				if (g == null)
					g = pictureBoxTemp.CreateGraphics();

				// Scales drawing so that maxY maps to 100 units; for example, maxY 500 gives 0.2.
				float scaleFactor = (100F / (float)maxY);
				g.ScaleTransform(scaleFactor, scaleFactor);

				var pen = new Pen(Brushes.Black);
				g.DrawRectangle(pen, new Rectangle(0, 0, maxX, maxY));

				pictureBoxTemp_Paint(new object(), new PaintEventArgs(g, pictureBoxTemp.DisplayRectangle));

				// DrawToBitmap renders the control through its Paint handler, so the strokes in
				// wordsList land in a bitmap of the control's maxX by maxY size.
				signatureImage = new Bitmap(pictureBoxTemp.DisplayRectangle.Width, pictureBoxTemp.DisplayRectangle.Height);
				pictureBoxTemp.DrawToBitmap(signatureImage, pictureBoxTemp.DisplayRectangle);

				returnValue = signatureImage;
			}
			catch
			{
				// Possibly not a signature...
			}

			return returnValue;
		}

		/// <summary>
		/// Draws the strokes straight onto a bitmap scaled uniformly to fit sizeX by sizeY, with a
		/// border. The smaller ratio keeps the shape: maxX 2000, maxY 500 and a 400 by 200 size
		/// give ratios 0.2 and 0.4, so delta is 0.2, the bitmap is 400 by 100, and point 1000,250
		/// is drawn at 200,50. There is no outer try, so errors such as a zero maximum reach the
		/// caller.
		/// </summary>
		private Bitmap BuildSignatureImageAlt(RStream aStream, int sizeX, int sizeY, float penWidth)
		{
			int maxX = Convert.ToInt32(aStream.SignMaximumX);
			int maxY = Convert.ToInt32(aStream.SignMaximumY);


			float deltaX = (float) sizeX / (float) maxX;
			float deltaY = (float) sizeY / (float) maxY;

			float delta = deltaX;
			if (deltaY < deltaX)
				delta = deltaY;

			float newX = maxX * delta;
			float newY = maxY * delta;

			int intX = Convert.ToInt32(newX);
			int intY = Convert.ToInt32(newY);
			
			Bitmap bmp = new Bitmap(intX, intY);
			var pen = new Pen(Brushes.Black, penWidth);
			string signatureData = aStream.Signature;

			string[] words = signatureData.Split(':');
			wordsList = new List<PointF[]>();

			List<PointF> pList = new List<PointF>();

			foreach (string word in words)
			{
				try
				{
					if (word != "#,#")
					{
						string[] xy = word.Split(',');
						int xAlt = int.Parse(xy[0]);
						int yAlt = int.Parse(xy[1]);

						float x = xAlt * delta;
						float y = yAlt * delta;

						pList.Add(new PointF(x, y));
					}
					else
					{
						PointF[] points = new PointF[pList.Count];
						for (int i = 0; i < pList.Count; i++)
						{
							points[i] = pList[i];
						}
						wordsList.Add(points);
						pList.Clear();
					}
				} 
				catch { 

				}
			}

			using (Graphics g = Graphics.FromImage(bmp))
			{
				foreach (PointF[] p in wordsList)
				{
					g.DrawLines(pen, p);
				}
				g.DrawRectangle(pen, new Rectangle(0, 0, intX, intY));
			}
			return bmp;
		}

        #endregion

        #region Private Methods

        /// <summary>
        /// Clears to white and draws each stroke in wordsList with the penWidth field.
        /// </summary>
        private void pictureBoxTemp_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear(Color.White);
			var pen = new Pen(Color.Black, penWidth);

			foreach (PointF[] p in wordsList)
			{
				e.Graphics.DrawLines(pen, p);
			}
		}

		#endregion
	}
}
