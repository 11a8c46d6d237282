// Stands in for the signature pad control (Topaz.SigPlusNET). No pad is attached here: the control
// shows as an empty box, keeps the settings it is given, reports no pen points and no hot spot
// presses, and returns a blank signature image of the set size. The LCD is the pad's 240 x 64 one.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Topaz
{
    public class SigPlusNET : Control
    {
        private int imageX = 400, imageY = 100;

        public event EventHandler PenDown;
        public event EventHandler PenUp;

        public SigPlusNET() { SetStyle(ControlStyles.ResizeRedraw, true); }


        public void SetTabletState(int state) { }
        public void ClearTablet() { Invalidate(); }
        public void ClearSigWindow(int inside) { Invalidate(); }
        public void SetSigWindow(int coords, int x, int y, int width, int height) { }
        public void SetLCDCaptureMode(int mode) { }
        public void SetTranslateBitmapEnable(bool enable) { }
        public void SetSigCompressionMode(int mode) { }
        public void SetEncryptionMode(int mode) { }
        public void SetJustifyMode(int mode) { }
        public void SetImagePenWidth(int width) { }
        public void SetImageXSize(int size) { imageX = size; }
        public void SetImageYSize(int size) { imageY = size; }
        public void AutoKeyStart() { }
        public void AutoKeyFinish() { }
        public void SetAutoKeyData(string data) { }

        /// <summary>Width in the low 16 bits, height in the high 16 bits.</summary>
        public uint LCDGetLCDSize() { return (64u << 16) | 240u; }
        public void LCDRefresh(int mode, int x, int y, int width, int height) { }
        public void LCDSetWindow(int x, int y, int width, int height) { }
        public void LCDSendGraphic(int dest, int mode, int x, int y, Bitmap graphic) { }
        public void LCDWriteString(int dest, int mode, int x, int y, Font font, string text) { }
        public int LCDStringWidth(Font font, string text) { return TextRenderer.MeasureText(text ?? "", font).Width; }
        public int LCDStringHeight(Font font, string text) { return TextRenderer.MeasureText(text ?? "", font).Height; }

        public void KeyPadClearHotSpotList() { }
        public void KeyPadAddHotSpot(int key, int coords, int x, int y, int width, int height) { }
        public int KeyPadQueryHotSpot(int key) { return 0; }

        public int NumberOfTabletPoints() { return 0; }

        public Image GetSigImage()
        {
            Bitmap bmp = new Bitmap(imageX, imageY);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
            return bmp;
        }
    }
}
