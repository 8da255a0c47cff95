/*
 * Dialog showing the properties of one template record; the constructor builds the controls first,
 * then takes the caller's image list and the record.
 */
namespace _ixtaroFactory.ClientForm
{
    using _ixtaroFactory.Manager;
    using MultiLanguage;
    using Lanvaria.Access.Model;
    using System.Windows.Forms;
    using _ixtaroTools;

    public partial class FormTempProperty : FormClientBase
    {
        public FormTempProperty(TBLTEMPLATE objInfo, ImageList imglst)
        {
            this.InitializeComponent();
            this.imglstSmall = imglst;
            this.ObjInfo = objInfo;
        }
    }
}
