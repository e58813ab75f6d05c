/* Stand-in for Windows' on-screen keyboard (osk.exe): a native program named osk.exe, so that the
 * program's keyboard button starts it by that name and later finds it running as "osk". It hands on
 * to an on-screen keyboard that Debian serves (onboard or xvkbd) when one is installed and stays
 * running while that keyboard is open; without one it stays running for ten minutes. */
#include <sys/wait.h>
#include <unistd.h>

int main(void)
{
    const char *keyboards[] = { "/usr/bin/onboard", "/usr/bin/xvkbd" };
    for (int i = 0; i < 2; i++)
    {
        if (access(keyboards[i], X_OK) == 0)
        {
            pid_t child = fork();
            if (child == 0)
            {
                execl(keyboards[i], keyboards[i], (char *)0);
                _exit(127);
            }
            waitpid(child, 0, 0);
            return 0;
        }
    }
    sleep(600);
    return 0;
}
