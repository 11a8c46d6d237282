using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using IdeaBlade.Persistence;
using Model;
using RetailApp;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Turns stored card signatures into images. A signature is kept in EpsSignature pages of text
    /// in PageId order: either "*TOPAZ*" and a base64 image from the signature pad, or pen points
    /// from the card terminal as "x,y" pairs separated by ':' with "#,#" ending each stroke, drawn
    /// on a SignMaximumX by SignMaximumY area.
    /// </summary>
    public static class cEpsSignature
    {
        private const string TopazPrefix = "*TOPAZ*";

        public static string ImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static Image Base64ToImage(string base64String)
        {
            byte[] bytes = Convert.FromBase64String(base64String);
            // The stream stays open for the life of the image, as GDI+ requires.
            return Image.FromStream(new MemoryStream(bytes, 0, bytes.Length), true);
        }

        /// <summary>
        /// The terminal's signature from its reply, or null when it holds none.
        /// </summary>
        public static Bitmap GetSignatureImage(RStream aStream)
        {
            try { return DrawPoints(aStream.Signature, Convert.ToInt32(aStream.SignMaximumX), Convert.ToInt32(aStream.SignMaximumY)); }
            catch { return null; }
        }

        public static Bitmap GetSignatureImage(EpsSignature pSignature)
        {
            return pSignature == null ? null : GetSignatureImage(new List<EpsSignature> { pSignature });
        }

        public static Bitmap GetSignatureImage(IEnumerable<EpsSignature> pSignature)
        {
            return pSignature == null ? null : GetSignatureImage(pSignature.ToList());
        }

        /// <summary>
        /// Joins the pages in PageId order and draws the result; null when there are no pages or
        /// the text is not a readable signature.
        /// </summary>
        private static Bitmap GetSignatureImage(List<EpsSignature> pPages)
        {
            if (pPages.Count == 0) return null;
            try
            {
                List<EpsSignature> pages = pPages.OrderBy(p => p.PageId).ToList();
                string text = string.Concat(pages.Select(p => p.Signature ?? ""));
                if (text.StartsWith(TopazPrefix))
                    using (Image image = Base64ToImage(text.Substring(TopazPrefix.Length)))
                        return new Bitmap(image);
                return DrawPoints(text, Convert.ToInt32(pages[0].SignMaximumX), Convert.ToInt32(pages[0].SignMaximumY));
            }
            catch { return null; }
        }

        /// <summary>
        /// Draws each stroke in black on white; points after the last "#,#" and malformed pairs
        /// are skipped. Null when there is nothing to draw.
        /// </summary>
        private static Bitmap DrawPoints(string pData, int pMaxX, int pMaxY)
        {
            if (string.IsNullOrEmpty(pData) || pMaxX <= 0 || pMaxY <= 0) return null;
            List<PointF[]> strokes = new List<PointF[]>();
            List<PointF> stroke = new List<PointF>();
            foreach (string word in pData.Split(':'))
            {
                if (word == "#,#")
                {
                    if (stroke.Count > 0) strokes.Add(stroke.ToArray());
                    stroke.Clear();
                    continue;
                }
                string[] xy = word.Split(',');
                if (xy.Length == 2 && float.TryParse(xy[0], out float x) && float.TryParse(xy[1], out float y))
                    stroke.Add(new PointF(x, y));
            }
            if (strokes.Count == 0) return null;

            Bitmap bmp = new Bitmap(pMaxX, pMaxY);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.Black, 2F) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (PointF[] s in strokes)
                {
                    if (s.Length > 1) g.DrawLines(pen, s);
                    else g.FillEllipse(Brushes.Black, s[0].X - 1, s[0].Y - 1, 2, 2);
                }
            }
            return bmp;
        }
    }
}
