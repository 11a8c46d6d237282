/*
 * Runs a modal signature capture on a SigPlusNET pad that has an LCD, and returns the result as
 * EpsSignature entities. Load turns the pad on, wraps the first terms text from cEpsSettings onto
 * the LCD and adds hotspots 0 and 1. After that, every pen lift goes to sigPlusNET1_PenUp, which
 * uses the screen field to step between the first terms, the optional second terms and a signature
 * screen with hotspots 2 and 3. When OK is pressed with ink present, BuildSignatureList splits the
 * signature's JPEG base64 into pages stored in the static mReturn, which ShowForm and both
 * GetSignature overloads return after the dialog closes. FormClosing puts the pad back into its
 * idle setup whichever way the form is closed.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using MercuryShield;
using System.Drawing;

namespace FrontEnd.Prompts
{
	/// <summary>
	/// Summary description for xTopazSignature.
	/// </summary>
	public class xTopazSignature : DevExpress.XtraEditors.XtraForm
	{
		//==========================================================================================
		//======= VARIABLES,  PROPERTIES ,   STRUCTURES = ==========================
		#region VARIABLES - PROPERTIES - STRUCTURES

		private PersistenceManager mPersMgr;

        private EntityList<Model.EpsSignature> mEpsSignature;
        /// <summary>
        /// Shared by every instance and by the static entry points: the form fills it during
        /// capture, and the static methods return it after the dialog closes, so callers receive
        /// this same list object each time.
        /// </summary>
        private static EntityList<Model.EpsSignature> mReturn;

        /// <summary>
        /// Pad graphics created in Load; sign, ok and clear are sent to the LCD there, and please
        /// is shown when OK is pressed with nothing drawn.
        /// </summary>
        Bitmap sign, ok, clear, please;
        int lcdX, lcdY; // Tablet LCD's X and Y length in pixel
        /// <summary>
        /// Load sets 2 straight away when sigPrompt_Terms2 is empty, so the first Continue then
        /// opens signature entry directly.
        /// </summary>
        int screen; // 1 = Terms 1, 2 = Terms 2 for opening screen
        /// <summary>
        /// Packed value from LCDGetLCDSize: the low 16 bits become lcdX and the high 16 bits become
        /// lcdY.
        /// </summary>
        uint lcdSize;
        /// <summary>
        /// Hold the terms texts last drawn on the LCD; the OK handler feeds both into the auto-key
        /// data, so data2 stays empty if the second terms screen was never shown.
        /// </summary>
        string data,data2; // used on lcd compression

		#endregion END- VARIABLES - PROPERTIES - STRUCTURES

		//==========================================================================================
		//======= FORM FUNCTIONS == = = = = = = = = = = = = = = = = = = =  = ==========================
		#region FORM 

		public xTopazSignature(PersistenceManager pPersMgr)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Set after InitializeComponent so it overrides the title the designer assigns there.
            this.Text = "Get Signature";

			// setup some variables
			this.mPersMgr = pPersMgr;
            mEpsSignature = new EntityList<Model.EpsSignature>();
            // Clearing the existing list instead of replacing it means a list returned by an
            // earlier call is emptied as soon as the next form is constructed.
            if (mReturn == null)
                // Create the master list
                mReturn = new EntityList<Model.EpsSignature>();
            else
                // Entity already exist, remove all data
                mReturn.Clear();
		}

        //--------------------------
        // Display with no AR
        //--------------------------
        public static EntityList<Model.EpsSignature> ShowForm(PersistenceManager pPersMgr)
        {
            // The form is disposed right after the modal loop, but the static mReturn outlives it;
            // it stays empty if Load failed or no inked signature was accepted.
            xTopazSignature frm = new xTopazSignature(pPersMgr);
            frm.ShowDialog();
            frm.Dispose();
           
            return mReturn;
        }


        public static EntityList<Model.EpsSignature> GetSignature(PersistenceManager pPersMgr, Model.AccountAudit pAudit)
        {
            xTopazSignature frm = new xTopazSignature(pPersMgr);
            frm.ShowDialog();
            frm.Dispose();
            // Any exception here, such as a null pAudit throwing on Id, is swallowed, and the list
            // is returned without ids stamped.
            try
            {
                long mAuditId = pAudit.Id;
                foreach (Model.EpsSignature mEpsSig in mReturn)
                {
                    mEpsSig.AccountAuditId = mAuditId;
                }
            }
            catch
            {}
            return mReturn;
        }

        /// <summary>
        /// Same flow as the AccountAudit overload, but stamps ReceiptChargeId with a decimal id.
        /// </summary>
        public static EntityList<Model.EpsSignature> GetSignature(PersistenceManager pPersMgr, Model.ReceiptCharge pAudit)
        {
            xTopazSignature frm = new xTopazSignature(pPersMgr);
            frm.ShowDialog();
            frm.Dispose();
            try
            {
                decimal mAuditId = pAudit.Id;
                foreach (Model.EpsSignature mEpsSig in mReturn)
                {
                    mEpsSig.ReceiptChargeId = mAuditId;
                }
            }
            catch
            {}
            return mReturn;
        }

        /// <summary>
        /// When the window receives WM_NCDESTROY (0x82), the last message a window gets, this calls
        /// TaskbarIconHelper.ResetTaskbarIcon before normal processing.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            const int WM_NCDESTROY = 0x82;
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        private void sigPlusNET1_PenDown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Handles the whole pad dialogue. On each pen lift it checks hotspots 0 to 3 in that order
        /// and acts only on the first one hit. Hotspot 0 is Continue, 1 is Exit or Back, 2 clears
        /// the ink and 3 accepts it.
        /// </summary>
        private void sigPlusNET1_PenUp(object sender, EventArgs e)
        {
            if (sigPlusNET1.KeyPadQueryHotSpot(0) > 0)
            {


                // On the first terms screen, Continue draws sigPrompt_Terms2, relabels hotspot 1
                // as Back and moves to screen 2.
                if (screen == 1)
                {
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 16, 45, 50, 15);//Erase "Okay" Text
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);//Clear the LCD Window
                    Font myFont = new Font("Arial", 9, FontStyle.Regular);


                    data2 = cEpsSettings.sigPrompt_Terms2;

                    string[] words = data2.Split(' ');

                    string lvalid = "";
                    string lineout = "";
                    int X, Y;
                    int offset = 0;

                    // Same greedy wrapping as in Load, applied to the second terms text.
                    for (int i = 0; i < words.Length; i++)
                    {
                        lineout += words[i];

                        X = sigPlusNET1.LCDStringWidth(myFont, lineout);

                        if (X < lcdX)
                        {
                            // fits, store this in case next add fails!
                            lvalid = lineout;

                            lineout += " ";

                            X = sigPlusNET1.LCDStringWidth(myFont, lineout);

                            if (X < lcdX)
                            {
                                // fits, store this in case next add fails!
                                lvalid = lineout;
                            }
                        }
                        else
                        {
                            Y = sigPlusNET1.LCDStringHeight(myFont, lineout);

                            // A word too wide for the LCD is written alone on its line and not retried.
                            if (lvalid == "") { lvalid = lineout; i++; }
                            // print only words that fit
                            sigPlusNET1.LCDWriteString(0, 2, 0, offset, myFont, lvalid);

                            lineout = "";
                            lvalid = ""; // Clear buffers
                            offset += (short)Y;
                            i--; // re-check this word with blank line.

                        }

                    }

                    // Need to see what's left
                    if (lvalid != "")
                    {
                        sigPlusNET1.LCDWriteString(0, 2, 0, offset, myFont, lvalid);
                    }



                    sigPlusNET1.LCDWriteString(0, 2, 15, 45, myFont, "Continue");
                    sigPlusNET1.LCDWriteString(0, 2, 200, 45, myFont, "Back");
                    screen = 2;

                }
                else if (screen == 2)
                {
                    // OPENING SCREEN
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 16, 45, 50, 15);//Erase "Okay" Text
                    sigPlusNET1.LCDRefresh(2, 0, 0, 240, 64);//Clear the LCD Window
                    sigPlusNET1.ClearTablet();
                    // Switches to signature entry. The hotspot list is cleared, and hotspots 2 and
                    // 3 are placed over the clear and ok graphics that Load drew at x 15 and x
                    // 207. The LCD and signature windows then move to the band starting 22 pixels
                    // down.
                    sigPlusNET1.KeyPadClearHotSpotList();
                    sigPlusNET1.KeyPadAddHotSpot(2, 1, 10, 5, 53, 17);//Clear Sig
                    sigPlusNET1.KeyPadAddHotSpot(3, 1, 197, 5, 19, 17);
                    sigPlusNET1.LCDSetWindow(2, 22, 236, 40);
                    sigPlusNET1.SetSigWindow(1, 0, 22, 240, 40);
                    labelUserStatus.Text = "Waiting on Signature";

                }

                // Both Continue paths end in capture mode 2, the same mode Load leaves the pad in.
                sigPlusNET1.SetLCDCaptureMode(2);


            }
            else if (sigPlusNET1.KeyPadQueryHotSpot(1) > 0)
            {
                // Screen 2 with no second terms text means the LCD is still showing the first
                // terms with Exit, so Back is handled as Exit.
                if ((screen == 2) & (cEpsSettings.sigPrompt_Terms2 == "")) screen = 1;

                if (screen == 1)
                {
                    // EXIT
                    sigPlusNET1.ClearSigWindow(1);
                    sigPlusNET1.LCDRefresh(1, 200, 45, 20, 15);
                    sigPlusNET1.SetLCDCaptureMode(1);
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);
                    sigPlusNET1.SetTabletState(0);
                    // FormClosing then resets the pad, and the caller gets an empty mReturn.
                    this.Close();
                }
                else if (screen == 2)
                {
                    // WRITE TERMS
                    sigPlusNET1.ClearSigWindow(1);
                    // Back redraws the first terms text, restores the Continue/Exit labels and
                    // returns to screen 1.
                    sigPlusNET1.LCDRefresh(1, 200, 45, 25, 15);//Erase "Exit" Text
                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);//Clear the LCD Window
                    Font myFont = new Font("Arial", 9, FontStyle.Regular);

                    data = cEpsSettings.sigPrompt_Terms;

                    string[] words = data.Split(' ');

                    string lvalid = "";
                    string lineout = "";
                    int X, Y;
                    int offset = 0;

                    // Same wrapping as in Load, applied to the first terms text again.
                    for (int i = 0; i < words.Length; i++)
                    {
                        lineout += words[i];

                        X = sigPlusNET1.LCDStringWidth(myFont, lineout);

                        if (X < lcdX)
                        {
                            // fits, store this in case next add fails!
                            lvalid = lineout;

                            lineout += " ";

                            X = sigPlusNET1.LCDStringWidth(myFont, lineout);

                            if (X < lcdX)
                            {
                                // fits, store this in case next add fails!
                                lvalid = lineout;
                            }
                        }
                        else
                        {
                            Y = sigPlusNET1.LCDStringHeight(myFont, lineout);

                            // A word too wide for the LCD is written alone on its line and not retried.
                            if (lvalid == "") { lvalid = lineout; i++; }
                            // print only words that fit
                            sigPlusNET1.LCDWriteString(0, 2, 0, offset, myFont, lvalid);

                            lineout = "";
                            lvalid = ""; // Clear buffers
                            offset += (short)Y;
                            i--; // re-check this word with blank line.

                        }

                    }

                    // Need to see what's left
                    if (lvalid != "")
                    {
                        sigPlusNET1.LCDWriteString(0, 2, 0, offset, myFont, lvalid);
                    }

                    
                    
                    sigPlusNET1.LCDWriteString(0, 2, 15, 45, myFont, "Continue");
                    sigPlusNET1.LCDWriteString(0, 2, 200, 45, myFont, "Exit");
                    screen = 1;
                }

                sigPlusNET1.SetLCDCaptureMode(2);

            }
            else if (sigPlusNET1.KeyPadQueryHotSpot(2) > 0)
            {
                // Clear wipes the ink but keeps the signature screen and its hotspots.
                sigPlusNET1.ClearSigWindow(1);
                sigPlusNET1.LCDRefresh(1, 10, 0, 53, 17);
                sigPlusNET1.LCDRefresh(2, 0, 0, 240, 64);
                sigPlusNET1.ClearTablet();
            }
            else if (sigPlusNET1.KeyPadQueryHotSpot(3) > 0)
            {
                sigPlusNET1.ClearSigWindow(1);
                labelUserStatus.Text = "Processing Signature";
                labelUserStatus.Refresh();
                // The terms texts shown (data, then data2) are fed through the auto-key calls
                // before SetEncryptionMode(2); if the second screen was skipped, data2 contributes
                // an empty string.
                sigPlusNET1.SetSigCompressionMode(1);
                sigPlusNET1.AutoKeyStart();
                sigPlusNET1.SetAutoKeyData(data);
                sigPlusNET1.SetAutoKeyData(data2);
                sigPlusNET1.AutoKeyFinish();
                sigPlusNET1.SetEncryptionMode(2);

                // The exported image is 400 by 100 pixels, the same size BuildSignatureList
                // records on each entity.
                sigPlusNET1.SetImageXSize(400);
                sigPlusNET1.SetImageYSize(100);
                sigPlusNET1.SetImagePenWidth(8);
                sigPlusNET1.SetJustifyMode(5);

                // The image and its base64 text are produced even with no points drawn; only the
                // point count decides whether they are kept.
                Image mImage = sigPlusNET1.GetSigImage();
                string sBase64 = ImageToBase64(mImage, System.Drawing.Imaging.ImageFormat.Jpeg);

                // mReturn is rebuilt only when points were drawn, so a blank OK press returns nothing.
                if (sigPlusNET1.NumberOfTabletPoints() > 0)
                    BuildSignatureList(sBase64);

                sigPlusNET1.LCDRefresh(1, 210, 3, 14, 14);



                if (sigPlusNET1.NumberOfTabletPoints() > 0)
                {
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);
                    Font myFont = new Font("Arial", 9, FontStyle.Regular);
                    sigPlusNET1.LCDWriteString(0, 2, 35, 25, myFont, "Signature capture complete.");
                    // Sleep blocks the UI thread for 2 seconds so the completion message stays on
                    // the LCD before the form closes.
                    System.Threading.Thread.Sleep(2000);

                    this.Close();
                }
                else
                {
                    // Nothing captured,   try again
                    sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);
                    // With nothing drawn, the please graphic is shown for 750 ms, then the pad is
                    // cleared and capture re-armed, so the signer stays on the signature screen.
                    sigPlusNET1.LCDSendGraphic(0, 2, 4, 20, please);
                    System.Threading.Thread.Sleep(750);

                    sigPlusNET1.ClearTablet();
                    sigPlusNET1.LCDRefresh(2, 0, 0, 240, 64);
                    sigPlusNET1.SetLCDCaptureMode(2);

                }

            }
            // Runs after every branch, including those that called Close, and after lifts that hit
            // no hotspot.
            sigPlusNET1.ClearSigWindow(1);

        }

        /// <summary>
        /// Both image conversions hand straight to Helper_Classes.cEpsSignature with no extra
        /// handling.
        /// </summary>
        public string ImageToBase64(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            return Helper_Classes.cEpsSignature.ImageToBase64(image, format);
        }

        public Image Base64ToImage(string base64String)
        {
            return Helper_Classes.cEpsSignature.Base64ToImage(base64String);
        }

        /// <summary>
        /// Splits the marked base64 text into pages of at most 2500 characters, creating one
        /// EpsSignature per page with PageId counting from 1. Example: a 6000-character string
        /// gives pages 1 and 2 of 2500 characters and page 3 of 1000. Exactly 5000 characters gives
        /// two full pages and no empty third page.
        /// </summary>
        private void BuildSignatureList(string sigBase64)
        {
            EntityList<Model.EpsSignature> mTemp = new EntityList<Model.EpsSignature>();
            try
            {
                // The marker is added before splitting, so it appears only at the start of page 1.
                string base64 = "*TOPAZ*" + sigBase64;
                int xPixel = Convert.ToInt32(400);
                int yPixel = Convert.ToInt32(100);

                int page = 0;

                while (base64.Length > 0)
                {
                    page = page + 1;
                    if (base64.Length > 2500)
                    {
                        string pagex = base64.Substring(0, 2500);
                        base64 = base64.Substring(2500);

                        // Entities are created through XtraMainForm2.mPersMgr rather than the
                        // manager passed to this form.
                        Model.EpsSignature mEpsSig =
                            Model.EpsSignature.Create(XtraMainForm2.mPersMgr,
                                                        Helper_Classes.cCompanyInfo.CompanyCode,
                                                        Helper_Classes.cCompanyInfo.InvGroupId,
                                                        pagex,
                                                        xPixel,
                                                        yPixel,
                                                        null,
                                                        DateTime.Now);
                        mEpsSig.PageId = page;
                        mTemp.Add(mEpsSig);
                    }
                    else
                    {
                        string pagex = base64;
                        base64 = "";

                        Model.EpsSignature mEpsSig =
                            Model.EpsSignature.Create(XtraMainForm2.mPersMgr,
                                                        Helper_Classes.cCompanyInfo.CompanyCode,
                                                        Helper_Classes.cCompanyInfo.InvGroupId,
                                                        pagex,
                                                        xPixel,
                                                        yPixel,
                                                        null,
                                                        DateTime.Now);
                        mEpsSig.PageId = page;
                        mTemp.Add(mEpsSig);

                    }

                }
            }
            catch
            {
            }
            // Runs even after a caught exception, so mReturn receives whatever pages were built
            // before it; a new capture replaces earlier pages rather than adding to them.
            mReturn.ReplaceRange(mTemp);

        }

        /// <summary>
        /// Sets up the first terms screen: tablet on, graphics sent, LCD size read, terms wrapped,
        /// Continue/Exit labels and hotspots 0 and 1 added. Any exception closes the form, so the
        /// caller gets the empty list.
        /// </summary>
        private void xTopazSignature_Load(object sender, EventArgs e)
        {
            try
            {
                // Initializing for LCD Screen Signature Capture
                data = "";
                data2 = "";

                labelUserStatus.Text = "Showing User Terms and Conditions";

                
                sign = new Bitmap(Properties.Resources.Sign);
                ok = new Bitmap(Properties.Resources.OK);
                clear = new Bitmap(Properties.Resources.CLEAR);
                please = new Bitmap(Properties.Resources.please);

                sigPlusNET1.SetTabletState(1);
                sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);//Clear the LCD Window
                sigPlusNET1.SetTranslateBitmapEnable(false);
                sigPlusNET1.LCDSendGraphic(1, 2, 0, 20, sign); //Signature box image
                sigPlusNET1.LCDSendGraphic(1, 2, 207, 4, ok); 
                sigPlusNET1.LCDSendGraphic(1, 2, 15, 4, clear); 
                // Example: a packed value of 0x004000F0 gives lcdX 240 and lcdY 64; only lcdX is
                // used, as the wrap width.
                lcdSize = sigPlusNET1.LCDGetLCDSize();
                lcdX = (int)(lcdSize & 0x0000ffff);
                lcdY = (int)((lcdSize >> 16) & 0x0000ffff);
               

                Font myFont = new Font("Arial", 9, FontStyle.Regular);


                data = cEpsSettings.sigPrompt_Terms;

                string[] words = data.Split(' ');

                string lvalid = "";
                string lineout = "";
                int X, Y;
                int offset = 0;

                // Greedy wrap. lvalid holds the longest prefix measured narrower than lcdX, with
                // its trailing space when that also fits. When adding a word overflows, lvalid is
                // written at offset, offset grows by the overflowing line's height, and i--
                // retries the word on a fresh line. Example: if "Sign " fits but "Sign here" does
                // not, "Sign " is written at offset 0 and "here" starts the next line.
                for (int i = 0; i < words.Length; i++)
                {
                    lineout += words[i];

                    X = sigPlusNET1.LCDStringWidth(myFont, lineout);

                    if (X < lcdX)
                    {
                        // fits, store this in case next add fails!
                        lvalid = lineout;

                        lineout += " ";

                        X = sigPlusNET1.LCDStringWidth(myFont, lineout);

                        if (X < lcdX)
                        {
                            // fits, store this in case next add fails!
                            lvalid = lineout;
                        }
                    }
                    else
                    {
                        Y = sigPlusNET1.LCDStringHeight(myFont, lineout);

                        // A word too wide for the LCD is written alone on its line and not retried.
                        if (lvalid == "") { lvalid = lineout; i++; }
                        // print only words that fit
                        sigPlusNET1.LCDWriteString(0, 2, 0, offset, myFont, lvalid);

                        lineout = "";
                        lvalid = ""; // Clear buffers
                        offset += (short)Y;
                        i--; // re-check this word with blank line.

                    }

                }

                // Need to see what's left
                if (lvalid != "")
                {
                    sigPlusNET1.LCDWriteString(0, 2, 0, offset, myFont, lvalid);
                }

                
                
                // The labels at (15,45) and (200,45) fall inside hotspot 0 (x 12 to 52, y 40 to
                // 55) and hotspot 1 (x 195 to 215).
                sigPlusNET1.LCDWriteString(0, 2, 15, 45, myFont, "Continue");
                sigPlusNET1.LCDWriteString(0, 2, 200, 45, myFont, "Exit");

                sigPlusNET1.KeyPadAddHotSpot(0, 1, 12, 40, 40, 15); // I'm Ready button
                sigPlusNET1.KeyPadAddHotSpot(1, 1, 195, 40, 20, 15);//Cancel button
                sigPlusNET1.ClearTablet();
                // Both windows shrink to 1 by 1 at the origin while terms are shown; the Continue
                // path on screen 2 widens them to the signature band.
                sigPlusNET1.LCDSetWindow(0, 0, 1, 1);
                sigPlusNET1.SetSigWindow(1, 0, 0, 1, 1);
                sigPlusNET1.SetLCDCaptureMode(2);

                screen = 1;

                if (cEpsSettings.sigPrompt_Terms2 == "") screen = 2;
            }
            catch
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs on every close path and returns the pad to full-size windows, no hotspots, capture
        /// mode 1 and tablet state 0.
        /// </summary>
        private void xTopazSignature_FormClosing(object sender, FormClosingEventArgs e)
        {
            sigPlusNET1.LCDRefresh(0, 0, 0, 240, 64);
            sigPlusNET1.LCDSetWindow(0, 0, 240, 64);
            sigPlusNET1.SetSigWindow(1, 0, 0, 240, 64);
            sigPlusNET1.KeyPadClearHotSpotList();

            sigPlusNET1.SetLCDCaptureMode(1);
            sigPlusNET1.SetTabletState(0);
        }

        private void cmdStart_Click(object sender, EventArgs e)
        {
            // Re-runs the whole Load setup, which re-creates the bitmaps and adds hotspots 0 and 1
            // again.
            xTopazSignature_Load(new object(), new EventArgs());
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


		#endregion END FORM

		//==========================================================================================

		//==========================================================================================



        private Topaz.SigPlusNET sigPlusNET1;
        private DevExpress.XtraEditors.LabelControl labelUserStatus;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It wires PenUp and PenDown to the handlers above, and Load and
        /// FormClosing to the form's setup and teardown.
        /// </summary>
        private void InitializeComponent()
        {
            this.sigPlusNET1 = new Topaz.SigPlusNET();
            this.labelUserStatus = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // sigPlusNET1
            // 
            this.sigPlusNET1.BackColor = System.Drawing.Color.White;
            this.sigPlusNET1.ForeColor = System.Drawing.Color.Black;
            this.sigPlusNET1.Location = new System.Drawing.Point(12, 12);
            this.sigPlusNET1.Name = "sigPlusNET1";
            this.sigPlusNET1.Size = new System.Drawing.Size(326, 114);
            this.sigPlusNET1.TabIndex = 2;
            this.sigPlusNET1.Text = "sigPlusNET1";
            this.sigPlusNET1.PenUp += new System.EventHandler(this.sigPlusNET1_PenUp);
            this.sigPlusNET1.PenDown += new System.EventHandler(this.sigPlusNET1_PenDown);

            // 
            // labelUserStatus
            // 
            this.labelUserStatus.Location = new System.Drawing.Point(12, 132);
            this.labelUserStatus.Name = "labelUserStatus";
            this.labelUserStatus.Size = new System.Drawing.Size(63, 13);
            this.labelUserStatus.TabIndex = 3;
            this.labelUserStatus.Text = "labelControl1";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(263, 132);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xTopazSignature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 162);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelUserStatus);
            this.Controls.Add(this.sigPlusNET1);
            this.MinimumSize = new System.Drawing.Size(368, 200);
            this.Name = "xTopazSignature";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTopazSignature";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xTopazSignature_FormClosing);
            this.Load += new System.EventHandler(this.xTopazSignature_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
