/* Stand-in for kernel32's GetDiskFreeSpaceEx, which this machine does not have: the free and total
   bytes of the file system that holds path, from statvfs. Returns 0 on failure, with errno set. */
#include <stdint.h>
#include <sys/statvfs.h>

int GetDiskFreeSpaceEx(const char *path, int64_t *freeBytesForUser, int64_t *totalBytes, int64_t *freeBytes)
{
    struct statvfs s;
    if (statvfs(path, &s) != 0)
        return 0;
    *freeBytesForUser = (int64_t)s.f_bavail * s.f_frsize;
    *totalBytes = (int64_t)s.f_blocks * s.f_frsize;
    *freeBytes = (int64_t)s.f_bfree * s.f_frsize;
    return 1;
}
