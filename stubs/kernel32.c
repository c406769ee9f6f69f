/* Stand-in for Windows' kernel32.dll: FreeConsole alone, loaded with LD_PRELOAD.
   It detaches the process from its terminal by pointing standard input, output
   and error at /dev/null, and returns nonzero when that worked. */
#include <fcntl.h>
#include <unistd.h>

int FreeConsole(void)
{
    int fd = open("/dev/null", O_RDWR), ok = fd >= 0;
    for (int i = 0; i < 3 && ok; i++)
        ok = dup2(fd, i) == i;
    if (fd > 2)
        close(fd);
    return ok;
}
