/*
 * The layer-name panel of Gas/Tryckluft (system 54): one group box of labelled text boxes where the layer
 * names of its component categories are entered (see LayerNamePanel).
 */
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class Gas_tryckluft_System : UserControl
    {
        public Gas_tryckluft_System()
        {
            Name = "Gas_tryckluft_System";
            LayerNamePanel.Build(this, "groupBoxGas", "Gas/Tryckluft", new string[,]
            {
                { "LAGER5403", "Styrfunktionsenheter (U2)" },
                { "LAGER5421", "Kärl och cisterner (R1)" },
                { "LAGER5451", "Gas- och tryckluftsledningar" },
                { "LAGER5481", "Armaturer, uttagsposter o d (S4)" },
                { "LAGER5490", "Övriga detaljer" },
                { "LAGER5400_V", "Text" },
            });
        }
    }
}
