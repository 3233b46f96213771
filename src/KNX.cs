/*
 * The layer-name panel of KNX (system 58): one group box of labelled text boxes where the layer
 * names of its component categories are entered (see LayerNamePanel).
 */
using System.Windows.Forms;

namespace VVSDirectUI
{
    public class KNX : UserControl
    {
        public KNX()
        {
            Name = "KNX";
            LayerNamePanel.Build(this, "groupBoxKNX", "KNX", new string[,]
            {
                { "LAGER5803", "Styrfunktionsenheter (U2)" },
                { "LAGER5851", "Signalbus (J4)" },
                { "LAGER5881", "Givare och manöverdon (S4)" },
                { "LAGER5890", "Övriga detaljer" },
                { "LAGER5800_V", "Text" },
            });
        }
    }
}
