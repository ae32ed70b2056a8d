// Stand-in for the outside control rj2_cs.Forms.IPAddressTextBox, which can't be had here: a TextBox
// whose Text always holds the four octets padded to three digits, e.g. "172.020.002.170".
using System.Windows.Forms;

namespace rj2_cs.Forms
{
    public class IPAddressTextBox : TextBox
    {
        public override string Text
        {
            get { return Pad(base.Text); }
            set { base.Text = Pad(value); }
        }

        // Text that is not four numbers from 0 to 255 is left as it is.
        static string Pad(string text)
        {
            string[] parts = (text ?? "").Split('.');
            byte[] octets = new byte[4];
            if (parts.Length != 4)
                return text;
            for (int i = 0; i < 4; i++)
                if (!byte.TryParse(parts[i].Trim(), out octets[i]))
                    return text;
            return string.Format("{0:000}.{1:000}.{2:000}.{3:000}", octets[0], octets[1], octets[2], octets[3]);
        }
    }
}
