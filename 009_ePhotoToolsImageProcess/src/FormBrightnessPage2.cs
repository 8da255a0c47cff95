/*
 * Part of a brightness dialog form whose constructor resets tool state around building the
 * controls. A write-only property takes the element item the form works on. The language menu item
 * hands the form to MyLang to re-apply translated text.
 */
using ePhotoMaker;
using iTunes;
using MultiLanguage;
using System;
using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    public partial class FormBrightnessPage2 : FormBaseSmall
    {
        private ElementItem m_EItem;
        public ElementItem EItem
        {
            set
            {
                this.m_EItem = value;
            }
        }
        public FormBrightnessPage2()
        {
            this.m_Init = 0;
            this.myScaleFactory = null;
            this.currentColorMode = "hue";
            this.AIChanged = false;
            this.m_Type = 1;
            this.m_BrightnessData = null;
            this.InitializeComponent();
            // AIChanged is set again after InitializeComponent, so the form starts with it false
            // whatever control setup did.
            this.AIChanged = false;
        }
		protected virtual void ConfirmToClose()
		{
		}
        private void ToolStripMenuItemChinese_Click(object sender, EventArgs e)
        {
            MyLang.ShowLanguage(this, null);
        }        
    }
}
