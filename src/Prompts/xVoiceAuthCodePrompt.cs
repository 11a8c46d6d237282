/*
 * Asks for a voice authorization code and returns it as a string, with the form's controls built
 * in the constructor. ShowForm presets the static result to
 * cMercurySettings.VoiceAuthCancelString, shows the form modally inside a using block and returns
 * the result. OK replaces that preset with the trimmed text, and Cancel sets it again. Any close
 * other than OK therefore returns the cancel string.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEnd.Helper_Classes;

namespace FrontEnd.Prompts
{
    /// <summary>
    /// The authorization code the card issuer gave by phone; Cancel answers the cancel string of
    /// the card settings (cMercurySettings.VoiceAuthCancelString).
    /// </summary>
    public class xVoiceAuthCodePrompt : XtraForm
    {
        /// <summary>
        /// Shared by every instance. ShowForm sets it before each showing, so a stale code from an
        /// earlier prompt is never returned.
        /// </summary>
        private static string mReturn;
        private LabelControl labelCode;
        private TextEdit mAuthCodeTB;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;

        public xVoiceAuthCodePrompt()
        {
            labelCode = new LabelControl { Location = new System.Drawing.Point(12, 14), Name = "labelCode", Text = "Voice Authorization Code:" };
            mAuthCodeTB = new TextEdit { Location = new System.Drawing.Point(12, 34), Name = "mAuthCodeTB", Size = new System.Drawing.Size(240, 20) };
            buttonOk = new SimpleButton { Location = new System.Drawing.Point(36, 68), Name = "buttonOk", Size = new System.Drawing.Size(105, 36), Text = "OK" };
            buttonCancel = new SimpleButton { Location = new System.Drawing.Point(147, 68), Name = "buttonCancel", Size = new System.Drawing.Size(105, 36), Text = "Cancel" };
            buttonOk.Click += buttonOk_Click;
            buttonCancel.Click += buttonCancel_Click;
            Controls.AddRange(new Control[] { labelCode, mAuthCodeTB, buttonOk, buttonCancel });
            ClientSize = new System.Drawing.Size(264, 116);
            // With the control box hidden there is no close button in the title bar, which leaves
            // OK and Cancel as the way out.
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = cCompanyInfo.ProgramName;
        }

        public static string ShowForm()
        {
            mReturn = cMercurySettings.VoiceAuthCancelString;
            using (xVoiceAuthCodePrompt aForm = new xVoiceAuthCodePrompt())
                aForm.ShowDialog();
            return mReturn;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Trim removes surrounding spaces. An empty box returns an empty string, not the
            // cancel string, so callers see these as different answers.
            mReturn = mAuthCodeTB.Text.Trim();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // This repeats the preset from ShowForm, so Cancel answers the same value whichever
            // path closes the form.
            mReturn = cMercurySettings.VoiceAuthCancelString;
            Close();
        }
    }
}
