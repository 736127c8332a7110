/* Stands in for kernel32 GetCurrentProcess and user32 GetGuiResources under Mono (mapped by VellaRio.eMedAppData.dll.config).
   GetGuiResources(GR_GDIOBJECTS) returns the number of the process's open file descriptors (/proc/self/fd), its real handle count;
   GR_USEROBJECTS returns 0, since windows live inside Mono's managed X11 driver and hold no handle of their own. */
#include <dirent.h>
#include <stddef.h>
#include <stdint.h>

#define GR_GDIOBJECTS 0u

/* As on Windows, a pseudo-handle (-1) that means the calling process. */
void *GetCurrentProcess(void)
{
    return (void *)(intptr_t)-1;
}

unsigned int GetGuiResources(void *process, unsigned int flags)
{
    unsigned int count = 0;
    struct dirent *entry;
    DIR *dir;

    if ((intptr_t)process != -1 || flags != GR_GDIOBJECTS)
        return 0;
    dir = opendir("/proc/self/fd");
    if (dir == NULL)
        return 0;
    while ((entry = readdir(dir)) != NULL)
        if (entry->d_name[0] != '.')
            count++;
    closedir(dir);
    return count > 0 ? count - 1 : 0; /* less the descriptor opendir holds */
}
