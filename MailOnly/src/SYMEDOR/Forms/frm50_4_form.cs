/*
 * Floating candidate panel, built on frm50, that types a chosen conversion candidate or the raw
 * input into another window by sending WM_IME_CHAR messages to lngWndtarget, one character at a
 * time. It swaps the base hide-timer handler for one that hides the panel and refocuses
 * textControl while Ctrl is held, and it turns user closes into hides. Picking from WordList sends
 * the word, records it in history and reseeds the list. Deleting trims the candidate text first,
 * then sends backspace to the target.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using SYMEDOR.UserClass;
using TKMP;

namespace SYMEDOR.Forms
{
    /// <summary>
    /// Candidate panel that inserts chosen or unconverted text into the window behind lngWndtarget;
    /// it never takes focus and the user's close only hides it.
    /// </summary>
    public class frm50_4_form : frm50
    {
        public frm50_4_form(メールのみ.frmMailOnly frmmain)
            : base(frmmain)
        {
            // Removing the base Tick handler before adding this one means only the Ctrl check runs
            // on each tick.
            timer_for_hide.Tick -= new System.EventHandler(base.timer_for_hide_Tick);
            timer_for_hide.Tick += new System.EventHandler(this.timer_for_hide_Tick);
            FormClosing += new FormClosingEventHandler(frmClosing);
            // A non-selectable panel does not take focus from the target window when clicked.
            this.SetStyle(ControlStyles.Selectable, false);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void WordList_Click(object sender, EventArgs e)
        {
            // With the select-button option checked, a click only highlights a word and does not
            // send it.
            if (!chkUseSelectButton.Checked)
            {
                selectWord();
            }
        }

        private void selectWord()
        {
            if (WordList.SelectedItem != null && textControl != null)
            {
                sendWord(WordList.Text);
                recordLastHenkanJapanese(tbxCandidate.Text, WordList.Text);
                recordHenkanJapanese2history(tbxCandidate.Text, WordList.Text);
                // Saved before Clear, because clearing the items changes WordList.Text.
                string lastWord = WordList.Text;
                WordList.Items.Clear();
                AddLastingWordToWordsList(lastWord);
                tbxCandidate.Text = "";
            }
        }

        protected override void btnEnter_Click(object sender, EventArgs e)
        {
            SendKeyToTextControl("{ENTER}");
        }

        protected override void btn1MojiDelete_Click(object sender, EventArgs e)
        {
            // Example: candidate "abc" becomes "ab" and the list refreshes; once the text is
            // empty, backspace goes to the target and deletes text already inserted.
            int n = tbxCandidate.Text.Length;
            if (n > 0)
            {
                tbxCandidate.Text = tbxCandidate.Text.Substring(0, n - 1);
                refleshWordsList();
            }
            else
            {
                DecrementText4Form();
            }
        }

        private void DecrementText4Form()
        {
            SendKeyToTextControl("{BS}");
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            // Without a textControl there is nowhere to return focus, so the panel stays visible.
            if (textControl != null)
            {
                textControl.Focus();
                this.Hide();
            }
        }

        protected override void timer_for_hide_Tick(object sender, EventArgs e)
        {
            int k = win32api.GetKeyState((int)Keys.ControlKey);
            // High bit set means Ctrl is down.
            if ((k & 0x80) == 0x80)
            {
                btnClose_Click(sender, e);
            }
        }

        protected override void btnNoTransformAddomg_Click(object sender, EventArgs e)
        {
            if (textControl != null)
            {
                sendWord(tbxCandidate.Text);
                tbxCandidate.Text = "";
            }
        }

        protected override void sendWord(string word)
        {
            foreach (char c in word)
            {
                // Strings.Asc reads only the first character, so a \x01 turned into CR LF is sent
                // as a carriage return alone.
                string s = System.Convert.ToString(c).Replace("\x01", "\r\n");
                int charcode = Strings.Asc(s);
                win32api.SendMessage(lngWndtarget, WM_IME_CHAR, charcode, 0);
            }
        }

        private void frmClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            // Cancelling a user's close keeps the instance alive for reuse; the panel is only
            // hidden. An exit or shutdown goes ahead.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }
    }
}
