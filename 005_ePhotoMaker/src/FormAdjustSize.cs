/*
 * A small form based on FormBaseSmall whose constructor fills comboBoxBackColor with four fixed
 * entries, the third a dash line; cancel closes the form and load does nothing.
 */
namespace ePhotoMaker
{
    using iTunes;
    using System;

    public partial class FormAdjustSize : FormBaseSmall
    {
        static FormAdjustSize()
        {
            // The static constructor runs once, before the first instance is made or any static
            // member is used.
            LanvaRia.Startup();
        }

        public FormAdjustSize()
        {
            this.components = null;
            this.InitializeComponent();
            this.comboBoxBackColor.Items.Clear();
            this.comboBoxBackColor.Items.Add("白");
            this.comboBoxBackColor.Items.Add("黑");
            this.comboBoxBackColor.Items.Add("——————");
            this.comboBoxBackColor.Items.Add("其它...");
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FormAdjustSize_Load(object sender, EventArgs e)
        {
        }
    }
}
