using System.Windows.Forms;

namespace ConfigWizard
{
    /// <summary>
    /// A wizard page. InputData loads the shared DataContainer into the controls; OutputData
    /// writes the controls back and returns null, or the message to show when the data is wrong.
    /// </summary>
    public abstract class MyUserControl : UserControl
    {
        public abstract void InputData();

        public abstract string OutputData();
    }
}
