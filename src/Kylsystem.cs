/*
 * The layer-name panel of Kyla (system 55): one group box of labelled text boxes where the layer
 * names of its component categories are entered (see LayerNamePanel).
 */
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class Kylsystem : UserControl
    {
        public Kylsystem()
        {
            Name = "Kylsystem";
            LayerNamePanel.Build(this, "groupBoxKyla", "Kyla", new string[,]
            {
                { "LAGER5503", "Styrfunktionsenheter (U2)" },
                { "LAGER5521", "Kärl och cisterner (R1)" },
                { "LAGER5523", "Pumpar (R3)" },
                { "LAGER5524", "Kylaggregat (R4)" },
                { "LAGER5551", "Kylledningar" },
                { "LAGER5590", "Övriga detaljer" },
                { "LAGER5500_V", "Text" },
            });
        }
    }
}
