/* Stand-in for kernel32.dll's WinExec (Windows only): runs the command line through /bin/sh without waiting.
   Built as libkernel32.so beside AutoSave.exe; AutoSave.exe.config maps kernel32.dll's WinExec to it. */
#include <stdint.h>
#include <sys/wait.h>
#include <unistd.h>

int32_t WinExec(const char *cmdLine, uint32_t cmdShow)
{
    pid_t pid = fork();
    if (pid < 0)
        return 0;
    if (pid == 0) {
        /* a second fork leaves the command to init, so no zombie is left behind */
        if (fork() == 0) {
            execl("/bin/sh", "sh", "-c", cmdLine, (char *)0);
            _exit(127);
        }
        _exit(0);
    }
    waitpid(pid, 0, 0);
    return 33;
}
