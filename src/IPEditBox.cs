using System.Windows.Forms;

namespace ConfigWizard
{
    /// <summary>
    /// An IPv4 address field. The pages set and read its Text in dotted form, for example
    /// "192.168.1.254".
    /// </summary>
    public class IPEditBox : TextBox
    {
    }
}
