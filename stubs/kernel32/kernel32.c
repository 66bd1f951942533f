/* Stand-in for the Windows drive API (kernel32 GetDriveType) that the desktop program calls,
   for running under Mono on Linux. A root that exists as a folder is a fixed drive; anything
   else has no root folder. No drive is removable. Mapped in by 006_RalteTix/App.config. */
#include <sys/stat.h>

unsigned int GetDriveType(const char *root)
{
    struct stat st;
    if (root == 0 || stat(root, &st) != 0 || !S_ISDIR(st.st_mode))
        return 1; /* DRIVE_NO_ROOT_DIR */
    return 3; /* DRIVE_FIXED */
}
