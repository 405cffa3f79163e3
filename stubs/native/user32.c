/* Stands for the user32.dll window functions that TORTEZAWinWord and CydaRia's frmLaudo declare.
   No foreign (Word) windows exist here: lookups find nothing and window/menu calls fail as Windows
   does for a missing window (0 / FALSE, -1 for the menu item count). */
int FindWindow(const char *classe, const char *titulo) { return 0; }
int SetParent(int filho, int pai) { return 0; }
int SetWindowPos(int hwnd, int depois, int x, int y, int cx, int cy, unsigned int flags) { return 0; }
int MoveWindow(int hwnd, int x, int y, int w, int h, int repintar) { return 0; }
int DrawMenuBar(int hwnd) { return 0; }
int GetMenuItemCount(int hmenu) { return -1; }
int GetSystemMenu(int hwnd, int reverter) { return 0; }
int RemoveMenu(int hmenu, int posicao, int flags) { return 0; }
