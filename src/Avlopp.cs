/*
 * The layer-name panel of Avlopp (system 51): one group box of labelled text boxes where the layer
 * names of its component categories are entered (see LayerNamePanel).
 */
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class Avlopp : UserControl
    {
        public Avlopp()
        {
            Name = "Avlopp";
            LayerNamePanel.Build(this, "groupBoxAvlopp", "Avlopp", new string[,]
            {
                { "LAGER5103", "Styrfunktionsenheter (U2)" },
                { "LAGER5121", "Kärl och cisterner (R1)" },
                { "LAGER5123", "Pumpar (R3)" },
                { "LAGER5151", "Avloppsledningar" },
                { "LAGER5181", "Armaturer, uttagsposter o d (S4)" },
                { "LAGER5190", "Övriga detaljer" },
                { "LAGER5100_V", "Text" },
            });
        }
    }
}
