/* Stand-in for the Windows shell (shell32 SHGetFileInfo and ShellExecuteEx, user32 DestroyIcon)
   on machines that have none. Mapped in App.config with Mono's dllmap. It finds no icon and opens
   no properties sheet: the program's own fallbacks then take over. */
#include <string.h>

void *SHGetFileInfo(const void *path, unsigned int attributes, void *info, unsigned int size, unsigned int flags)
{
    memset(info, 0, size);
    return 0;
}

int DestroyIcon(void *icon)
{
    return 1;
}

int ShellExecuteEx(void *info)
{
    return 0;
}
