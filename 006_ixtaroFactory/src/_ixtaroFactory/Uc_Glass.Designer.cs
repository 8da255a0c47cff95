namespace _ixtaroFactory
{
    partial class Uc_Glass
    {
        /// <summary>
        /// A translucent pane laid over other controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.FromArgb(96, System.Drawing.Color.White);
            this.Name = "Uc_Glass";
            this.Size = new System.Drawing.Size(200, 150);
        }
    }
}
