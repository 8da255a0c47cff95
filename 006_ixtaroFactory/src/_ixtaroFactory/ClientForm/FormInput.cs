/*
 * Plain dialog whose controls all come from InitializeComponent.
 */
namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using System.Windows.Forms;

    public partial class FormInput : FormClientBase
    {
        public FormInput()
        {
            this.InitializeComponent();
        }
    }
}
