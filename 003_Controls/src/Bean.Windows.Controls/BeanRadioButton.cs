using System.Windows.Forms;

namespace Bean.Windows.Controls
{
    /// <summary>The program's radio button (standard RadioButton behaviour).</summary>
    public class BeanRadioButton : RadioButton
    {
    }
}
