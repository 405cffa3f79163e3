/*
 * Embeds another program's top-level window inside pnlWord. InsereWord finds a window of class
 * Opusapp by title, reparents it into the panel, sizes it to the panel and strips items from its
 * system menu. OnResize runs on every panel resize and moves the window so its border and caption
 * fall outside the panel. The handle is cached in wordWnd, so InsereWord must find the window
 * before OnResize has one to move.
 */
using System;
using System.Runtime.InteropServices; 
using System.Windows.Forms;     

namespace GalteVan
{
    public partial class TORTEZAWinWord : UserControl
    {    
        [DllImport("user32.dll")]
        public static extern int FindWindow(string strclassName, string strWindowName);

        [DllImport("user32.dll")]
        static extern int SetParent(int hWndChild, int hWndNewParent);

        [DllImport("user32.dll")]
        static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        static extern bool MoveWindow(int hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
        [DllImport("user32.dll")]
        static extern int DrawMenuBar(int hWnd);

        [DllImport("user32.dll")]
        private static extern int GetMenuItemCount(int hMenu);
        [DllImport("user32.dll")]
        private static extern int GetSystemMenu(int hWnd, bool bRevert);
        [DllImport("user32.dll")]
        private static extern int RemoveMenu(int hMenu, int nPosition, int wFlags);

        /// <summary>
        /// Handle cached from FindWindow. 0 means no window has been found yet, and InsereWord
        /// searches again only while it is 0.
        /// </summary>
        private int wordWnd;
        private const int MF_BYPOSITION = 0X400;
        private const int MF_REMOVE = 0X1000;

        const int SWP_NOSIZE = 0x0001;
        const int SWP_NOMOVE = 0x0002;
        const int SWP_NOZORDER = 0x0004;
        const int SWP_DRAWFRAME = 0x0020;
        const int SWP_SHOWWINDOW = 0x0040;
        const int SWP_HIDEWINDOW = 0x0080;

        public TORTEZAWinWord()
        {
            InitializeComponent();
        }  

        public void InsereWord(string nomeJanela)
        {
            
            // The lookup happens only once, so a later call with a different title keeps the first
            // handle.
            if (wordWnd == 0)
            wordWnd = FindWindow("Opusapp", nomeJanela);
            if (wordWnd != 0)
                SetParent(wordWnd, pnlWord.Handle.ToInt32());
            // Sizes the window to the panel's current bounds and shows it.
            SetWindowPos(wordWnd, pnlWord.Handle.ToInt32(), 0, 0, pnlWord.Bounds.Width, pnlWord.Bounds.Height, SWP_SHOWWINDOW);

            // Removes the last eight system menu items, counting down from the end so each removal
            // leaves the lower positions unchanged. DrawMenuBar then redraws the window's menu.
            int hmenu = GetSystemMenu(wordWnd, false);
            if (hmenu > 0)
            {
                int nPosition = GetMenuItemCount(hmenu);

                RemoveMenu(hmenu, nPosition - 1,
                       MF_BYPOSITION | MF_REMOVE);
                RemoveMenu(hmenu, nPosition - 2,
                       MF_BYPOSITION | MF_REMOVE);
                RemoveMenu(hmenu, nPosition - 3,
                       MF_BYPOSITION | MF_REMOVE);
                RemoveMenu(hmenu, nPosition - 4,
                       MF_BYPOSITION | MF_REMOVE);
                RemoveMenu(hmenu, nPosition - 5,
                      MF_BYPOSITION | MF_REMOVE);
                RemoveMenu(hmenu, nPosition - 6,
                       MF_BYPOSITION | MF_REMOVE);
                RemoveMenu(hmenu, nPosition - 7,
                        MF_BYPOSITION | MF_REMOVE);
                RemoveMenu(hmenu, nPosition - 8,
                        MF_BYPOSITION | MF_REMOVE);
                DrawMenuBar(wordWnd);
            }
        }

        private void pnlWord_Resize(object sender, EventArgs e)
        {
            OnResize();
        }

        public void OnResize()
        {
            // These offsets push the frame and caption outside the panel. With a 2-pixel 3D
            // border, a 23-pixel caption and a 20-pixel tool caption, a 231 x 216 panel puts the
            // window at (-4, -27) with size 239 x 251.
            int cxFrame = SystemInformation.Border3DSize.Width;
            int cyFrame = SystemInformation.Border3DSize.Height;
            int cyCaption = SystemInformation.CaptionHeight;
            int cyToolCaption = SystemInformation.ToolWindowCaptionHeight;

            
            // A panel with zero width or height skips the move.
            if (pnlWord.Bounds.Width > 0)
                if (pnlWord.Bounds.Height > 0)
                {                    
                    MoveWindow(wordWnd,
                        -2 * cxFrame,
                        -2 * cyFrame - cyCaption,
                        pnlWord.Bounds.Width + 4 * cxFrame,
                        pnlWord.Bounds.Height + cyCaption - 4 * cyFrame + cyToolCaption, true);
                    
                }
        }
    }
}
