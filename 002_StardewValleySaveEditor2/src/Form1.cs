using System.Drawing;
using System.Windows.Forms;

namespace Stardew_Valley_Save_Editor2
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The save being edited; every editor class reads and writes the document it holds.
        /// </summary>
        public static SaveInfo SaveInfo = new SaveInfo();

        /// <summary>
        /// Font of the villager and animal rows.
        /// </summary>
        public static Font MCLG = new Font("Microsoft Sans Serif", 12F);

        public Form1()
        {
            InitializeComponent();
        }
    }
}
