/*
 * Holds settings for a file dialog: a view type from DialogViewTypes, a flag saying whether to
 * apply it, and a default size of 640 by 480. It also declares user32 imports for SendMessage,
 * FindWindowEx and SetWindowPos. All the constructors chain to the two-argument one, so a
 * parameterless instance starts in List view with the setting disabled. The properties only read
 * and write the stored fields, and nothing here finds or changes a window.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FileDialogExtender
{
    public class FileDialogExtender
    {
        // api constants
        private const uint WM_COMMAND = 0x111;

        // collections valid view types
        public enum DialogViewTypes
        {
            Icons = 0x7029,
            List = 0x702b,
            Details = 0x702c,
            Thumbnails = 0x702d,
            Tiles = 0x702e
        };

        // api calls
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern uint SendMessage(uint hWnd, uint wMsg,
            uint wParam, uint lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern uint FindWindowEx(uint hWnd1, uint hWnd2,
            string lpsz1, string lpsz2);
        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        // member variables
        private uint mainDialogHandle;
        private DialogViewTypes viewType;
        private bool enabled;

        // dialog view class interface
        public FileDialogExtender()
            : this(DialogViewTypes.List, false) { }
        public FileDialogExtender(DialogViewTypes viewType)
            : this(viewType, false) { }
        /// <summary>
        /// Every constructor ends here. The one-argument form keeps the view type it is given and
        /// leaves the setting disabled.
        /// </summary>
        public FileDialogExtender(DialogViewTypes v, bool enabled)
        {
            this.viewType = v;
            this.enabled = enabled;
        }

        /// <summary>
        /// Default dialog view type when the dialog
        /// is opened.
        /// </summary>
        public DialogViewTypes DialogViewType
        {
            get { return this.viewType; }
            set { this.viewType = value; }
        }
        /// <summary>
        /// Should the dialog use the view type.
        /// </summary>
        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }
        /// <summary>
        /// Default width and height of 640 by 480. They have no property, so only code inside this
        /// class can read or change them.
        /// </summary>
        private int dialogWidth = 640;
        private int dialogHeight = 480;
    }
}
