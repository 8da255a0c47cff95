using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ephoto.form
{
    /// <summary>
    /// 对窗体改变大小并且移动
    /// </summary>
    public partial class StyleForm : Form
    {

        #region 窗口定义代码
        /// <summary>
        /// 释放鼠标捕获
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// The int parameters suit system commands and hit-test codes that fit in 32 bits. They
        /// cannot carry a pointer-sized lParam.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Passed as the insert-after handle, a zero handle places the window at the top of the
        /// z-order.
        /// </summary>
        private static IntPtr HWND_TOP = IntPtr.Zero;
        /// <summary>
        /// 屏幕宽度索引
        /// </summary>
        private const int SM_CXSCREEN = 0;
        /// <summary>
        /// 屏幕高度索引
        /// </summary>
        private const int SM_CYSCREEN = 1;



        /// <summary>
        /// 可用于设置屏幕位置和大小代码
        /// </summary>
        private const int SWP_SHOWWINDOW = 0x0040;
        [DllImport("user32.dll")]
        public static extern void SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags);
        /// <summary>
        /// 窗口要捕获消息
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// 移动窗口只要捕获状态下
        /// </summary>
        public const int SC_MOVE = 0xF010;
        /// <summary>
        /// 鼠标状态为安住
        /// </summary>
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// 改变窗体大小
        /// </summary>
        public const int SC_SIZE = 0xF000;
        //关闭窗口
        public const int SC_CLOSE = 0xF060;
        //最小化窗口
        public const int SC_MINIMIZE = 0xF020;
        //最大化窗口，这里要注意的是在使用SendMessage方法来发送 SC_MAXIMIZE 消息时，
        //在方法里还有一个指针参数,必需设为 MAXWORD 对应的 16进制0xFFFF,不然会出现还原窗口的效果
        public const int SC_MAXIMIZE = 0xF030;
        //恢复窗口大小
        public const int SC_RESTORE = 0x2;

        /// <summary>
        /// These hit-test codes name the edge or corner being dragged. Their values follow the
        /// Windows hit-test numbering, so they must not be renumbered.
        /// </summary>
        public const int HTLEFT = 1;
        public const int HTRIGHT = 2;
        public const int HTTOP = 3;
        public const int HTTOPLEFT = 4;
        public const int HTTOPRIGHT = 5;
        public const int HTBOTTOM = 6;
        public const int HTBOTTOMLEFT = 7;
        public const int HTBOTTOMRIGHT = 8;

        // 得到屏幕分辨率代码
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock); //参数为要锁住的窗体句柄
        /// <summary>
        /// ExactSpelling stops the marshaller from looking for an A or W suffixed export.
        /// GetSystemMetrics has no such variants, so the plain name is found.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// 以系统显示器X像素为单位来得到屏幕宽度
        /// </summary>
        public static int myScreenX
        {
            // Index 0 asks the system for the width of the primary screen in pixels. Every call
            // queries the system again instead of caching the value.
            get { return GetSystemMetrics(SM_CXSCREEN); }
        }

        /// <summary>
        /// 以系统显示器Y像素为单位来得到屏幕高度
        /// </summary>
        public static int myScreenY
        {
            // Index 1 asks for the height of the primary screen in pixels, and like the width it
            // is read fresh on every call.
            get { return GetSystemMetrics(SM_CYSCREEN); }
        }
        #endregion
        /// <summary>
        /// 全局图标变量
        /// </summary>
        private string iconKey;
        private Image iconImage;

        private int formRegion;

        /// <summary>
        /// 定义改变语言全局变量
        /// </summary>
        private bool canResize;
        private System.Resources.ResourceManager resourceManager;
        /// <summary>
        /// 定义统一控件-层
        /// </summary>
        private Panel mainPanel;
        /// <summary>
        /// 窗口边框
        /// </summary>
        private PictureBox borderBox1;
        /// <summary>
        /// 窗口边框
        /// </summary>
        private PictureBox borderBox2;
        /// <summary>
        /// 窗口边框
        /// </summary>
        private PictureBox borderBox3;
        /// <summary>
        /// 窗口边框
        /// </summary>
        private PictureBox borderBox4;
        /// <summary>
        /// 定义窗口轮廓
        /// </summary>
        private Panel outlinePanel;
        /// <summary>
        /// 窗口边框
        /// </summary>
        private PictureBox borderBox5;
        /// <summary>
        /// 窗口边框
        /// </summary>
        private PictureBox borderBox6;
        /// <summary>
        /// 窗口边框
        /// </summary>
        private PictureBox borderBox7;
        private Min_Max_Close minMaxClose;
        /// <summary>
        /// 定义图片和标题
        /// </summary>
        private Panel titlePanel;
        private PictureBox iconPicture;

        /// <summary>
        /// 窗口铺满之前大小定义
        /// </summary>
        private bool isMaximized;
        /// <summary>
        /// Together with the location below, this keeps the bounds from before maximising so the
        /// window can be put back there.
        /// </summary>
        private Size normalSize;
        private Point normalLocation;

        /// <summary>
        /// Set by any of the resize handles on mouse down. Nothing shown here clears it again.
        /// </summary>
        private bool isResizing;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 定义初始化
        /// </summary>
        public StyleForm()
        {
            isMaximized = false;
            // The band, in pixels, along the window's edges that is treated as a resize handle.
            formRegion = 5;
            canResize = true;
            isResizing = false;
            components = null;
            O1O1O1l010111110O11();
            // Maximised bounds start at the screen origin and stop short of the taskbar, so a
            // maximised window leaves the taskbar visible. For example, with an 1080 pixel high
            // screen and a 40 pixel taskbar the height is 1040. The value is taken once, when the
            // form is built, so a later change of resolution or taskbar size is not picked up.
            MaximizedBounds = new Rectangle(0, 0, myScreenX, myScreenY - GetWindowTaskBarHeight()); //最大化后大小
            DoubleBuffered = true;
        }

        /// <summary>
        /// 窗体图标集合
        /// </summary>
        public Image IconNew
        {
            // The setter only stores the image, so the icon shown changes only when stored icon is
            // drawn again.
            set
            {
                iconImage = value;
            }
        }
        /// <summary>
        /// 窗口标题
        /// </summary>
        public string TextNew { get; set; }
        /// <summary>
        /// 最大化对话框
        /// </summary>
        public bool MaximizeBox { set; private get; }
        /// <summary>
        /// 隐藏窗口
        /// </summary>
        public bool MinimizeBox { set; private get; }
        /// <summary>
        /// 调整大小
        /// </summary>
        public bool FormCanResize
        {
            // Write-only. The value is read back through the private field.
            set => canResize = value;
        }
        /// <summary>
        /// 定义窗体无边框模式
        /// </summary>
        public int BorderWidth { get; set; }
        /// <summary>
        /// 窗体边框颜色
        /// </summary>
        public Color BorderColor { private get; set; }


        #region 上部制作窗口最大化最小化关闭按钮
        /// <summary>
        /// 返回窗口大小
        /// </summary>
        public static int ScreenX { get; }
        public static int ScreenY { get; }
        /// <summary>
        /// 隐藏按钮
        /// </summary>
        public bool MinimizeButton { set; get; }
        public bool MaximizeButton { set; get; }
        public bool CloseButton { set; get; }
        public bool MinMaxCloseButtons { set; get; }

        /// <summary>
        /// 按钮区高度
        /// </summary>
        public int MinMaxCloseHeight
        {
            set
            {
                // Fails with a null reference if it is set before the button control has been
                // created in initialisation.
                minMaxClose.Height = value;
            }
        }
        /// <summary>
        /// 最小化 Min
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinButton_MouseLeave(object sender, EventArgs e)
        {
            // Each button has an "_in" image for hover and an "_out" image for normal state. The
            // keys passed here must match the image names exactly.
            OO011l111lll0O111("min_out");
        }
        /// <summary>
        /// 最小化 Min
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinButton_MouseEnter(object sender, EventArgs e)
        {
            OO011l111lll0O111("min_in");
        }
        /// <summary>
        /// 最大化 Max
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxButton_MouseLeave(object sender, EventArgs e)
        {
            OO011l111lll0O111("max_out");
        }
        /// <summary>
        /// 最大化 Max
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxButton_MouseEnter(object sender, EventArgs e)
        {
            OO011l111lll0O111("max_in");
        }
        /// <summary>
        /// 退出 Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_MouseLeave(object sender, EventArgs e)
        {
            OO011l111lll0O111("close_out");
        }
        /// <summary>
        /// 退出 Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_MouseEnter(object sender, EventArgs e)
        {
            OO011l111lll0O111("close_in");
        }
        /// <summary>
        /// 退出 Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 最小化 Min
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinButton_Click(object sender, EventArgs e)
        {
            // Minimises through WindowState and not through a system command.
            WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region 拉伸窗口和移动窗口

        /// <summary>
        /// 改变鼠标样式为默认样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Title_MouseUp(object sender, MouseEventArgs e)
        {
            SetCusror();
        }
        /// <summary>
        /// 鼠标移动窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag from the title area, so a mouse down anywhere on the title moves the
            // window.
            SizeWindowForm(this);
        }
        /// <summary>
        /// 鼠标拉伸窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResizeHandle1_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles 1 to 8 share this single flag and none of them records which edge it belongs
            // to.
            isResizing = true;
        }
        /// <summary>
        /// 拉伸窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Border_MouseUp(object sender, MouseEventArgs e)
        {
            SetCusror();
        }
        /// <summary>
        /// 鼠标拉伸窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ResizeHandle2_MouseDown(object sender, MouseEventArgs e)
        {
            isResizing = true;
        }
        private void ResizeHandle3_MouseDown(object sender, MouseEventArgs e)
        {
            isResizing = true;
        }
        private void ResizeHandle4_MouseDown(object sender, MouseEventArgs e)
        {
            isResizing = true;
        }
        private void ResizeHandle5_MouseDown(object sender, MouseEventArgs e)
        {
            isResizing = true;
        }
        private void ResizeHandle6_MouseDown(object sender, MouseEventArgs e)
        {
            isResizing = true;
        }
        private void ResizeHandle7_MouseDown(object sender, MouseEventArgs e)
        {
            isResizing = true;
        }
        private void ResizeHandle8_MouseDown(object sender, MouseEventArgs e)
        {
            isResizing = true;
        }

        /// <summary>
        /// 鼠标样式恢复为默认样式
        /// </summary>
        private void SetCusror()
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 移动窗口: the mouse capture goes back to the system, which then moves the window as if
        /// its caption were dragged.
        /// </summary>
        public static void SizeWindowForm(Form form)
        {
            ReleaseCapture();
            SendMessage(form.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        /// <summary>
        /// 任务栏高度: the part of the screen's height that the working area leaves out
        /// </summary>
        public static int GetWindowTaskBarHeight()
        {
            return Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
        }
        #endregion

        /// <summary>
        /// 按钮图片: shows the image named key ("min_in" .. "close_out") on its button.
        /// </summary>
        private void OO011l111lll0O111(string key)
        {
            PictureBox button = key.StartsWith("min") ? minMaxClose.cmdMin : key.StartsWith("max") ? minMaxClose.cmdMax : minMaxClose.cmdClose;
            button.Image = (Image)FormSkin.ResourceManager.GetObject(key);
        }

        /// <summary>
        /// 绘制标题: the stored icon, and the title (TextNew, else the form's Text) beside it.
        /// </summary>
        private void TitlePanel_Paint(object sender, PaintEventArgs e)
        {
            if (iconImage != null)
            {
                iconPicture.Image = iconImage;
            }
            TextRenderer.DrawText(e.Graphics, TextNew ?? Text, Font, new Point(iconPicture.Right + 4, 7), Color.White);
        }
    }
}
