/*
 * User control whose constructor builds the designer-laid ventilation layer-name fields.
 */
using System.Windows.Forms;

namespace VVSDirectUI
{
    public partial class Ventilation__System : UserControl
    {
        public Ventilation__System()
        {
            InitializeComponent();
        }
    }
}
