/*
 * Template set manager dialog whose reload button asks its template set control, dtcTplSet, to set
 * up its sets again.
 */
namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using Lanvaria.Access.BLL;
    using System;
    using _ixtaroTools;
    using MultiLanguage;
    
    public partial class FormTemplateManager : FormClientBase
    {
        public FormTemplateManager()
        {
            this.InitializeComponent();
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            this.dtcTplSet.initSet();
        }
    }
}
