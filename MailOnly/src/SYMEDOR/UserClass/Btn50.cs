using System.Windows.Forms;
using メールのみ.UserClass;

namespace SYMEDOR.UserClass
{
    /// <summary>
    /// A key of the on-screen keyboard; a press appends its text to the candidate box it was made
    /// with.
    /// </summary>
    public class Btn50 : MyButtonOrgKnowsSize
    {
        public TextBox tbxCandidate { get; private set; }

        public Btn50(TextBox tbxCandidate)
        {
            this.tbxCandidate = tbxCandidate;
        }
    }
}
