/*
 * A small layer form that passes location choices to the canvas it was given. Four location
 * buttons each call canvas.ParaChangedByLocation with a fixed number from 0 to 3, and moving the
 * mouse over the form keeps the arrow cursor.
 */
namespace ePhotoMaker
{
    using iTunes;
    using System;
    using System.Windows.Forms;

    public partial class FormLayer : FormBaseSmall
    {
        static FormLayer()
        {
            LanvaRia.Startup();
        }

        public FormLayer()
        {
            this.checkMark = "√";
            this.circleMark = "○";
            // selectedIndex starts at -1 in both constructors, before InitializeComponent runs.
            this.selectedIndex = -1;
            this.components = null;
            this.InitializeComponent();
        }

        public FormLayer(Canvas canvas)
        {
            this.checkMark = "√";
            this.circleMark = "○";
            this.selectedIndex = -1;
            this.components = null;
            this.InitializeComponent();
            // Only this constructor sets canvas, which every location button handler calls.
            this.canvas = canvas;
        }

        private void buttonLocation0_Click(object sender, EventArgs e)
        {
            // Buttons 0 to 3 map one-to-one onto the index passed to the canvas.
            this.canvas.ParaChangedByLocation(0);
        }

        private void buttonLocation1_Click(object sender, EventArgs e)
        {
            this.canvas.ParaChangedByLocation(1);
        }

        private void buttonLocation2_Click(object sender, EventArgs e)
        {
            this.canvas.ParaChangedByLocation(2);
        }

        private void buttonLocation3_Click(object sender, EventArgs e)
        {
            this.canvas.ParaChangedByLocation(3);
        }

        private void FormLayer_MouseMove(object sender, MouseEventArgs e)
        {
            // Cursor.Current is set on each mouse move, so the arrow shows while the pointer is
            // over the form itself.
            Cursor.Current = Cursors.Arrow;
        }
    }
}
