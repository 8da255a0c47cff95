/*
 * User control with no behaviour of its own; its constructor only runs the designer-generated
 * InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;


using _ixtaroFactory;
using _ixtaroFactory.Manager;

using _Ixtaro_PhotoFactory;


namespace _ixtaroFactory
{
    public partial class Uc_Glass : UserControl
    {
        private System.ComponentModel.IContainer components;

        public Uc_Glass()
        {
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
        }
    }
}
