using System.Drawing;
using System.Windows.Forms;

namespace ePhotoMaker
{
    partial class PhotoEditorCtrl
    {
        /// <summary>
        /// The editor: its tool strips (top: undo, redo, the actions, zoom; left: the tools), the
        /// side panel (labels and template buttons), the tip, the canvas in its scroll panel, and the
        /// status strip. The art is blank placeholder images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialog = new SaveFileDialog();
            this.imageList = new ImageList(this.components);
            this.toolTip = new ToolTip(this.components);
            this.toolStripContainer = new ToolStripContainer();
            this.toolStripTop = new ToolStrip();
            this.toolStripTools = new ToolStrip();
            this.statusStrip = new StatusStrip();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.canvasPanel = new Panel();
            this.canvas = new Canvas(this.components);
            this.tipLabel = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            for (int i = 0; i < 8; i++)
            {
                this.imageList.Images.Add(Properties.Resources.screen);
            }
            this.openFileDialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.saveFileDialog.Filter = "JPEG|*.jpg";
            // 
            // toolStripTop: undo, redo, the editor's actions and the zoom
            // 
            this.btnUndo = new ToolStripButton("Undo");
            this.btnRedo = new ToolStripButton("Redo");
            this.toolButton1 = new ToolStripButton("Slide show", null, this.slideShowButton_Click);
            this.toolButton16 = new ToolStripButton("Save template", null, this.saveTemplateButton_Click);
            this.toolButton17 = new ToolStripButton();
            this.toolButton18 = new ToolStripButton();
            this.toolSeparator3 = new ToolStripSeparator();
            this.toolSeparator4 = new ToolStripSeparator();
            this.zoomMenuItem1 = new ToolStripMenuItem("100%", null, this.zoom100_Click);
            this.zoomMenuItem2 = new ToolStripMenuItem("90%", null, this.zoom90_Click);
            this.zoomMenuItem3 = new ToolStripMenuItem("80%", null, this.zoom80_Click);
            this.zoomMenuItem4 = new ToolStripMenuItem("70%", null, this.zoom70_Click);
            this.zoomMenuItem5 = new ToolStripMenuItem("60%", null, this.zoom60_Click);
            this.zoomMenuItem6 = new ToolStripMenuItem("50%", null, this.zoom50_Click);
            this.zoomMenuItem7 = new ToolStripMenuItem("40%", null, this.zoom40_Click);
            this.zoomMenuItem8 = new ToolStripMenuItem("30%", null, this.zoom30_Click);
            this.zoomMenuItem9 = new ToolStripMenuItem("20%", null, this.zoom20_Click);
            this.zoomMenuItem10 = new ToolStripMenuItem("10%", null, this.zoom10_Click);
            this.zoomMenuItem11 = new ToolStripMenuItem("1%", null, this.zoom1_Click);
            this.zoomDropDownButton = new ToolStripDropDownButton("100%", null, this.zoomMenuItem1, this.zoomMenuItem2, this.zoomMenuItem3, this.zoomMenuItem4, this.zoomMenuItem5, this.zoomMenuItem6, this.zoomMenuItem7, this.zoomMenuItem8, this.zoomMenuItem9, this.zoomMenuItem10, this.zoomMenuItem11);
            this.zoomDropDownButton.Name = "zoomDropDownButton";
            this.toolStripTop.Dock = DockStyle.None;
            this.toolStripTop.Items.AddRange(new ToolStripItem[] { this.btnUndo, this.btnRedo, this.toolSeparator3, this.toolButton1, this.toolButton16, this.toolSeparator4, this.toolButton17, this.toolButton18, this.zoomDropDownButton });
            this.toolStripTop.Name = "toolStripTop";
            // 
            // toolStripTools: frame, colour and hue of the selected element, cancel the selection;
            // the tools without an action show blank placeholder images
            // 
            this.toolButton2 = new ToolStripButton("Frame", null, this.frameButton_Click);
            this.toolButton3 = new ToolStripButton("Color", null, this.colorButton_Click);
            this.toolButton4 = new ToolStripButton("Hue", null, this.hueButton_Click);
            this.toolButton5 = new ToolStripButton("Deselect", null, this.cancelSelect_Click);
            this.toolSeparator1 = new ToolStripSeparator();
            this.toolSeparator2 = new ToolStripSeparator();
            this.toolImageLayer = new ToolStripButton();
            this.toolButton6 = new ToolStripButton();
            this.toolButton7 = new ToolStripButton();
            this.toolButton8 = new ToolStripButton();
            this.toolButton9 = new ToolStripButton();
            this.toolButton10 = new ToolStripButton();
            this.toolButton11 = new ToolStripButton();
            this.toolButton12 = new ToolStripButton();
            this.toolButton13 = new ToolStripButton();
            this.toolButton14 = new ToolStripButton();
            this.toolButton15 = new ToolStripButton();
            this.toolButton19 = new ToolStripButton();
            this.toolButton20 = new ToolStripButton();
            this.toolButton21 = new ToolStripButton();
            this.toolButton22 = new ToolStripButton();
            foreach (ToolStripButton blank in new[] { this.toolButton17, this.toolButton18, this.toolImageLayer, this.toolButton6, this.toolButton7, this.toolButton8, this.toolButton9, this.toolButton10, this.toolButton11, this.toolButton12, this.toolButton13, this.toolButton14, this.toolButton15, this.toolButton19, this.toolButton20, this.toolButton21, this.toolButton22 })
            {
                blank.DisplayStyle = ToolStripItemDisplayStyle.Image;
                blank.Image = Properties.Resources.screen;
                blank.Click += new System.EventHandler(this.toolButton_NoAction);
            }
            this.toolStripTools.Dock = DockStyle.None;
            this.toolStripTools.Items.AddRange(new ToolStripItem[] { this.toolButton2, this.toolButton3, this.toolButton4, this.toolButton5, this.toolSeparator1, this.toolImageLayer, this.toolButton6, this.toolButton7, this.toolButton8, this.toolButton9, this.toolButton10, this.toolSeparator2, this.toolButton11, this.toolButton12, this.toolButton13, this.toolButton14, this.toolButton15, this.toolButton19, this.toolButton20, this.toolButton21, this.toolButton22 });
            this.toolStripTools.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            // 
            // panel1: the side panel, with the labels and buttons in panel2 to panel4
            // 
            this.label1.ImageList = this.imageList;
            this.label1.ImageIndex = 6;
            this.label1.Text = "Page";
            this.label1.MouseDown += new MouseEventHandler(this.label1_ShowActiveImage);
            this.label2.ImageList = this.imageList;
            this.label2.ImageIndex = 4;
            this.label2.Text = "Templates";
            this.label2.MouseDown += new MouseEventHandler(this.label2_ShowActiveImage);
            this.label3.ImageList = this.imageList;
            this.label3.ImageIndex = 0;
            this.label3.Text = "Photos";
            this.label3.MouseEnter += new System.EventHandler(this.label3_ShowHoverImage);
            this.label3.MouseLeave += new System.EventHandler(this.label3_ShowNormalImage);
            this.label4.ImageList = this.imageList;
            this.label4.ImageIndex = 2;
            this.label4.Text = "Page";
            this.label4.MouseEnter += new System.EventHandler(this.label4_ShowHoverImage);
            this.label4.MouseLeave += new System.EventHandler(this.label4_ShowNormalImage);
            this.button1.Text = "Template 1";
            this.button1.Click += new System.EventHandler(this.templateButton1_Click);
            this.button2.Text = "Template 2";
            this.button2.Click += new System.EventHandler(this.templateButton2_Click);
            this.button3.Text = "Add photo";
            this.button3.Click += new System.EventHandler(this.primaryButton_Click);
            this.button4.Text = "Save";
            this.button4.Click += new System.EventHandler(this.secondaryButton_Click);
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.label2 });
            this.panel3.Controls.AddRange(new Control[] { this.button1, this.button2, this.label3 });
            this.panel4.Controls.AddRange(new Control[] { this.label4, this.button3, this.button4 });
            Panel[] sides = { this.panel2, this.panel3, this.panel4 };
            for (int i = 0; i < sides.Length; i++)
            {
                sides[i].Bounds = new Rectangle(0, i * 84, 90, 84);
                for (int j = 0; j < sides[i].Controls.Count; j++)
                {
                    sides[i].Controls[j].Bounds = new Rectangle(4, 2 + j * 27, 82, 25);
                }
            }
            foreach (Label label in new[] { this.label1, this.label2, this.label3, this.label4 })
            {
                label.ImageAlign = ContentAlignment.MiddleLeft;
                label.TextAlign = ContentAlignment.MiddleRight;
            }
            this.panel1.AutoScroll = true;
            this.panel1.Controls.AddRange(sides);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Name = "panel1";
            this.panel1.Width = 94;
            // 
            // panel5: the tip above the canvas; a click hides it
            // 
            this.tipLabel.BackColor = Color.LightYellow;
            this.tipLabel.Dock = DockStyle.Fill;
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.Text = "Add a photo or a template to the page.";
            this.tipLabel.Click += new System.EventHandler(this.tipLabel_Click);
            this.panel5.Controls.Add(this.tipLabel);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Height = 20;
            this.panel5.Name = "panel5";
            // 
            // canvasPanel and canvas: the page, at canvasWidth x canvasHeight at 100%
            // 
            this.canvas.BackColor = Color.White;
            this.canvas.LWidth = this.canvasWidth;
            this.canvas.LHeight = this.canvasHeight;
            this.canvas.Location = new Point(10, 10);
            this.canvas.Name = "canvas";
            this.canvas.Size = new Size(this.canvasWidth, this.canvasHeight);
            this.canvas.PhotoChanged += new PhotoChangedEventHandler(this.canvas_PhotoChanged);
            this.canvasPanel.AutoScroll = true;
            this.canvasPanel.BackColor = Color.DarkGray;
            this.canvasPanel.Controls.Add(this.canvas);
            this.canvasPanel.Dock = DockStyle.Fill;
            this.canvasPanel.Name = "canvasPanel";
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.canvasPanel);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panel5);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panel1);
            this.toolStripContainer.Dock = DockStyle.Fill;
            this.toolStripContainer.LeftToolStripPanel.Controls.Add(this.toolStripTools);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStripTop);
            // 
            // statusStrip: the page, the zoom, the project, the saved state
            // 
            this.statusLabel1 = new ToolStripStatusLabel("1/1");
            this.statusLabel2 = new ToolStripStatusLabel("100%");
            this.statusLabel3 = new ToolStripStatusLabel();
            this.statusLabel4 = new ToolStripStatusLabel();
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabel1, this.statusLabel2, this.statusLabel3, this.statusLabel4 });
            this.statusStrip.Name = "statusStrip";
            // 
            // PhotoEditorCtrl
            // 
            this.Controls.Add(this.toolStripContainer);
            this.Controls.Add(this.statusStrip);
            this.Name = "PhotoEditorCtrl";
            this.Size = new Size(760, 480);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
