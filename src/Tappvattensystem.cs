/*
 * The layer-name panel of Tappvatten (system 52): one group box of labelled text boxes where the layer
 * names of its component categories are entered (see LayerNamePanel).
 */
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class Tappvattensystem : UserControl
    {
        public Tappvattensystem()
        {
            Name = "Tappvattensystem";
            LayerNamePanel.Build(this, "groupBoxTappvatten", "Tappvatten", new string[,]
            {
                { "LAGER5203", "Styrfunktionsenheter (U2)" },
                { "LAGER5221", "Kärl och cisterner (R1)" },
                { "LAGER5223", "Pumpar (R3)" },
                { "LAGER5251", "Tappvattenledningar" },
                { "LAGER5281", "Armaturer, uttagsposter o d (S4)" },
                { "LAGER5290", "Övriga detaljer" },
                { "LAGER5200_V", "Text" },
            });
        }
    }
}
