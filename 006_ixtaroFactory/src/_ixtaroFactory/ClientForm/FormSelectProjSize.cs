/*
 * Dialog that ends with a yes or no answer in IsOk: one button sets it to true, the other to
 * false, and both close the form. The nested Cbx_Item pairs display text with an integer array for
 * list controls.
 */
namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using MultiLanguage;
    using System;
    using System.Windows.Forms;

    public partial class FormSelectProjSize : FormClientBase
    {
        public FormSelectProjSize()
        {
            this.InitializeComponent();
        }

        public bool IsOk
        {
            get
            {
                return this.isOk;
            }
            set
            {
                this.isOk = value;
            }
        }

        private void TrySize_Click(object sender, EventArgs e)
        {
            this.IsOk = true;
            base.Close();
        }

        public partial class Cbx_Item
        {
            /// <summary>
            /// The array is kept by reference, so later changes the caller makes to it show through
            /// Value.
            /// </summary>
            public Cbx_Item(string text, int[] value)
            {
                this.text = text;
                this.val = value;
            }

            public string Text
            {
                get
                {
                    return this.text;
                }
                set
                {
                    this.text = value;
                }
            }

            public int[] Value
            {
                get
                {
                    return this.val;
                }
                set
                {
                    this.val = value;
                }
            }

            /// <summary>
            /// List and combo boxes display an item through ToString, so they show this text rather
            /// than the type name.
            /// </summary>
            public override string ToString()
            {
                return this.text;
            }
        }

        private void UnTrySize_Click(object sender, EventArgs e)
        {
            this.isOk = false;
            base.Close();
        }
    }
}
