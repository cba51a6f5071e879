/* Stand-in for shell32.dll's ShellExecuteA: Mono loads it as libshell32.dll.so from the program's
 * folder. It opens the file or URL with the desktop's opener (xdg-open). Like ShellExecute it
 * returns a value above 32 on success, 2 (file not found) for no file, 31 (no association) when no
 * opener can be started. */
#include <spawn.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>

extern char **environ;

int ShellExecuteA(int hwnd, const char *operation, const char *file, const char *parameters,
                  const char *directory, int showCmd)
{
    char *path;
    pid_t pid;
    int result = 42;
    char *argv[5];
    int status;
    (void)hwnd; (void)operation; (void)parameters; (void)directory; (void)showCmd;

    if (!file || !*file) return 2;
    path = strdup(file);
    if (!strstr(path, "://")) {
        char *c;
        for (c = path; *c; c++) if (*c == '\\') *c = '/';
    }
    /* the opener runs in the background; the short-lived shell is waited for, so no zombie stays */
    argv[0] = "sh"; argv[1] = "-c";
    argv[2] = "command -v xdg-open >/dev/null || exit 31; xdg-open \"$0\" >/dev/null 2>&1 &";
    argv[3] = path; argv[4] = NULL;
    if (posix_spawnp(&pid, "sh", NULL, NULL, argv, environ) != 0) result = 31;
    else if (waitpid(pid, &status, 0) == pid && WIFEXITED(status) && WEXITSTATUS(status) == 31) result = 31;
    free(path);
    return result;
}
