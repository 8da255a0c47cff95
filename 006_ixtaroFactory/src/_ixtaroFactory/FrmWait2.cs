/*
 * Waiting window built on FrmWait: the parameterless FrmWait constructor runs first, then this
 * form builds its own controls, and it offers a second counter through ValueIndex2.
 */
namespace _ixtaroFactory
{
    using Lanvaria.Access.BLL;
    using System;
    using System.Windows.Forms;
    using _ixtaroTools;

    public partial class FrmWait2 : FrmWait
    {
        public FrmWait2()
        {
            this.InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        public int ValueIndex2
        {
            get
            {
                return this.valueCount2;
            }
        }
    }
}
