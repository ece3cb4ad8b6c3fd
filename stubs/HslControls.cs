// Stands in for HslControls (a third-party WinForms control library): HslButton, used as a plain button.
using System.Windows.Forms;

namespace HslControls
{
    /// <summary>A Button; CustomerInformation is kept, not shown.</summary>
    public class HslButton : Button
    {
        public string CustomerInformation { get; set; }
    }
}
